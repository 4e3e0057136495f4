-- report_BOF_Target: converter heats in March 2012 (heat numbers 1212....).
-- 12120001 (history table), 1#, Q235B, 早/甲: slag stopped, no reblow, ore after 700 s, lance
-- pressed twice by the end of the blow (one sample in each twin), splash and stick angles met,
-- an LF assay (history) so 上精炼.
insert into "j#job_bof_optinfo" values ('12120001', '2012-03-05 08:00', 'Q235B', '11', 'B1', '1', 'A',
  '2012-03-05 08:00:00', '2012-03-05 08:15:00', null, null, null, null, '2012-03-05 08:20:00', '2012-03-05 08:25:00', '2012-03-05 08:18:00');
insert into job_bof_sampling values ('12120001', 'GUNAHIGH', 1300, '2012-03-05 08:14:50'), ('12120001', 'GUNAHIGH', 1400, '2012-03-05 08:13:00'),
  ('12120001', 'BOFANGLE', -3, '2012-03-05 08:19:30'), ('12120001', 'BOFANGLE', 120, '2012-03-05 08:26:00');
insert into "j#job_bof_sampling" values ('12120001', 'GUNAHIGH', 1310, '2012-03-05 08:15:15');
insert into job_bof_additives values ('12120001', '10301010039', '2012-03-05 08:12:00', 500);
insert into job_chemelement values ('12120001', 'LD1', 'C1', '2012-03-05 08:16:00', 0.06), ('12120001', 'LD2', 'C1', '2012-03-05 08:20:00', 0.04);
insert into "j#job_chemelement" values ('12120001', 'LF1', 'E1', '2012-03-05 09:00:00', 0.05);
-- 12120002, 1#, Q345B, 中/丙: reblow 30 + 15 s, ore before 700 s, lance over 1460 mm after 700 s,
-- splash angle before tapping end + 1.5 min, no LF/RH assay so 单飞 with the lance pressed.
insert into job_bof_optinfo values ('12120002', '2012-03-06 16:00', 'Q345B', '23', 'B1', '0', 'B',
  '2012-03-06 16:00:00', '2012-03-06 16:14:00', 30, 15, null, null, null, null, '2012-03-06 16:20:00');
insert into job_bof_sampling values ('12120002', 'GUNBHIGH', 1300, '2012-03-06 16:13:55'), ('12120002', 'GUNBHIGH', 1250, '2012-03-06 16:14:10'),
  ('12120002', 'GUNBHIGH', 1500, '2012-03-06 16:12:00'), ('12120002', 'BOFANGLE', -5, '2012-03-06 16:21:00');
insert into job_bof_additives values ('12120002', '10301010039', '2012-03-06 16:10:00', 300);
insert into job_chemelement values ('12120002', 'LD1', 'C1', '2012-03-06 16:15:00', 0.12);
-- 12120003, 2#, with an LF assay; 12120004 and 12120000 (Q345B, with an LF assay) in April; 12120005 of another steel.
insert into job_bof_optinfo values ('12120003', '2012-03-07 10:00', 'Q235B', '32', 'B2', '1', 'A',
  '2012-03-07 10:00:00', '2012-03-07 10:15:00', 20, null, null, null, null, null, null);
insert into job_chemelement values ('12120003', 'LF1', 'E1', '2012-03-07 11:00:00', 0.05);
insert into job_bof_optinfo values ('12120004', '2012-04-02 10:00', 'Q235B', '11', 'B1', '1', 'A', null, null, null, null, null, null, null, null, null);
insert into job_bof_optinfo values ('12120000', '2012-04-03 10:00', 'Q345B', '11', 'B1', '1', 'A', null, null, null, null, null, null, null, null, null);
insert into job_chemelement values ('12120000', 'LF1', 'E1', '2012-04-03 11:00:00', 0.05);
insert into job_bof_optinfo values ('12120005', '2012-03-10 10:00', 'HRB400', '11', 'B1', '1', 'A', null, null, null, null, null, null, null, null, null);
