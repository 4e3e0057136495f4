-- reportDaily: heats of May 2008. The period queried is 2008-05-10 00:00 to 2008-05-11 00:00; the
-- 9th is in the month only. Crew = second character of the shift code (1 甲, 2 乙).
-- heat      converter crew tapped            charge TS/FG/ST  steel  LF  RH  caster  slabs (t)
-- 08050901  1         1    05-09 10:00 (J#)  100/20/5         110    1       1       108
-- 08050902  2         2    05-09 20:00       100/15/5         108    2   1   2 (J#)  106
-- 08051001  1         1    05-10 08:00       105/20/5         115    1       1       112
-- 08051002  2         2    05-10 16:00       110/10/5         112    2   1   2       110
-- 08051003  1         2    05-10 22:00       100/20/0         110    1       1       108
-- 08043001  1         1    04-30 23:00 (April: not in the month, though its RH record is in the RH window)
insert into "j#stl_bof_optinfo" (heatno, stationcode, shiftcode, optdate, ironpotwgt, pigironwgt, wsteelwgt, steelwgt) values
  ('08050901', '01', '21', '2008-05-09 10:00', 100, 5, 20, 110);
insert into stl_bof_optinfo (heatno, stationcode, shiftcode, optdate, ironpotwgt, pigironwgt, wsteelwgt, steelwgt) values
  ('08050902', '02', '32', '2008-05-09 20:00', 100, 5, 15, 108),
  ('08051001', '01', '11', '2008-05-10 08:00', 105, 5, 20, 115),
  ('08051002', '02', '22', '2008-05-10 16:00', 110, 5, 10, 112),
  ('08051003', '01', '32', '2008-05-10 22:00', 100, null, 20, 110),
  ('08043001', '01', '31', '2008-04-30 23:00', 100, 5, 20, 110);
insert into stl_lfs_optinfo (heatno, stationcode, shiftcode, optdate) values
  ('08050901', '01', '21', '2008-05-09 10:40'),
  ('08050902', '02', '32', '2008-05-09 20:40'),
  ('08051001', '01', '11', '2008-05-10 08:40'),
  ('08051002', '02', '22', '2008-05-10 16:40'),
  ('08051003', '01', '32', '2008-05-10 22:40');
insert into "j#stl_rhs_optinfo" (heatno, stationcode, shiftcode, optdate) values
  ('08050902', '01', '32', '2008-05-09 21:10');
insert into stl_rhs_optinfo (heatno, stationcode, shiftcode, optdate) values
  ('08051002', '01', '22', '2008-05-10 17:10'),
  ('08043001', '01', '31', '2008-04-30 23:50');
-- 08051003 is cast after midnight by crew 3: it still counts for its converter crew and period.
insert into "j#stl_ccm_optinfo" (heatno, stationcode, shiftcode, optdate) values
  ('08050902', '02', '32', '2008-05-09 21:50');
insert into stl_ccm_optinfo (heatno, stationcode, shiftcode, optdate) values
  ('08050901', '01', '21', '2008-05-09 11:30'),
  ('08051001', '01', '11', '2008-05-10 09:30'),
  ('08051002', '02', '22', '2008-05-10 17:50'),
  ('08051003', '01', '13', '2008-05-11 00:30');
insert into tbg02_slab_comm (charge_no, slab_wgt, slab_cut_dtime) values
  ('08050901', 54000, '20080509120000'), ('08050901', 54000, '20080509121000'),
  ('08050902', 106000, '20080509223000'),
  ('08051001', 56000, '20080510100000'), ('08051001', 56000, '20080510101000'),
  ('08051002', 110000, '20080510183000'),
  ('08051003', 108000, '20080511010000');
