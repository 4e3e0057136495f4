-- reportOKCUTSLAB_ZB: slabs cut in May 2004 (SLAB_CUT_DTIME yyyyMMddHHmmss).
-- Strand 1, crew A: one under -50, -50 and 150 (both counted in range), one over 150.
insert into tbg02_slab_comm (stream_no, cut_wkgroup, slab_wgt_diff, slab_cut_dtime) values ('1', 'A', -60, '20040501000000');
insert into tbg02_slab_comm (stream_no, cut_wkgroup, slab_wgt_diff, slab_cut_dtime) values ('1', 'A', -50, '20040505080000');
insert into tbg02_slab_comm (stream_no, cut_wkgroup, slab_wgt_diff, slab_cut_dtime) values ('1', 'A', 150, '20040506080000');
insert into tbg02_slab_comm (stream_no, cut_wkgroup, slab_wgt_diff, slab_cut_dtime) values ('1', 'A', 151, '20040507080000');
-- Strand 1, crew D: in range.
insert into tbg02_slab_comm (stream_no, cut_wkgroup, slab_wgt_diff, slab_cut_dtime) values ('1', 'D', 30, '20040508080000');
-- Strand 2, crew B: -50.5 is under -50; three in range, the last on the end day.
insert into tbg02_slab_comm (stream_no, cut_wkgroup, slab_wgt_diff, slab_cut_dtime) values ('2', 'B', -50.5, '20040510080000');
insert into tbg02_slab_comm (stream_no, cut_wkgroup, slab_wgt_diff, slab_cut_dtime) values ('2', 'B', 0, '20040511080000');
insert into tbg02_slab_comm (stream_no, cut_wkgroup, slab_wgt_diff, slab_cut_dtime) values ('2', 'B', 10.5, '20040512080000');
insert into tbg02_slab_comm (stream_no, cut_wkgroup, slab_wgt_diff, slab_cut_dtime) values ('2', 'B', 20, '20040531235959');
-- Strand 3, crew C: over 150.
insert into tbg02_slab_comm (stream_no, cut_wkgroup, slab_wgt_diff, slab_cut_dtime) values ('3', 'C', 200, '20040515080000');
-- Not counted: not weighed, or cut outside the range.
insert into tbg02_slab_comm (stream_no, cut_wkgroup, slab_wgt_diff, slab_cut_dtime) values ('3', 'C', null, '20040516080000');
insert into tbg02_slab_comm (stream_no, cut_wkgroup, slab_wgt_diff, slab_cut_dtime) values ('4', 'A', 0, '20040430235959');
insert into tbg02_slab_comm (stream_no, cut_wkgroup, slab_wgt_diff, slab_cut_dtime) values ('4', 'A', 0, '20040601000000');
