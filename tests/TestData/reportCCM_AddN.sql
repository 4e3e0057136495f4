-- reportCCM_AddN: caster heats around 2010-03-15 with their N assays (LF refining, CC caster) and
-- plans. Pick-up = the last CC assay's N minus the last LF assay's N; over 0.0015 counts.
insert into stl_ccm_optinfo (heatno, stationcode, shiftcode, optdate) values
  ('10A0001', '01', '11', '2010-03-15 08:00'), -- 1#机 甲: 0.0060 - 0.0040, counted
  ('10A0002', '01', '11', '2010-03-15 09:00'), -- 1#机 甲: 0.0050 - 0.0040, not counted
  ('10A0004', '02', '12', '2010-03-15 10:00'), -- 2#机 乙: 0.0060 - 0.0035 (the later LF), counted
  ('10A0005', '02', '21', '2010-03-15 16:00'), -- 2#机 甲: 0.0055 - 0.0050, not counted
  ('10A0006', '02', '21', '2010-03-15 17:00'), -- 2#机 甲: no CC assay, not counted
  ('10A0007', '01', '11', '2010-03-14 08:00'), -- 1#机 甲, before the end day: 0.0070 - 0.0030, 月累 only
  ('10A0009', '01', '11', '2010-03-10 08:00'), -- 1#机 甲: 0.0070 - 0.0030, but planned in December
  ('10A0008', '02', '13', '2010-03-16 08:00'); -- after the range
insert into "j#stl_ccm_optinfo" (heatno, stationcode, shiftcode, optdate) values
  ('10A0003', '01', '22', '2010-03-15 12:00'); -- 1#机 乙 (history): 0.0070 - 0.0030, counted
insert into stl_chemelement (heatno, steelname, assaytypecode, assaydate, n) values
  ('10A0001', 'Q195', 'LF1', '2010-03-15 07:00', 0.0040),
  ('10A0001', 'Q195', 'CC1', '2010-03-15 08:10', 0.0060),
  ('10A0002', 'Q195', 'LF1', '2010-03-15 08:00', 0.0040),
  ('10A0002', 'Q195', 'CC1', '2010-03-15 09:10', 0.0050),
  ('10A0004', 'ML08Al', 'LF1', '2010-03-15 08:00', 0.0050),
  ('10A0004', 'ML08Al', 'LF2', '2010-03-15 09:00', 0.0035),
  ('10A0004', 'ML08Al', 'CC1', '2010-03-15 10:10', 0.0060),
  ('10A0005', 'ML08Al', 'LF1', '2010-03-15 15:00', 0.0050),
  ('10A0005', 'ML08Al', 'CC1', '2010-03-15 16:10', 0.0055),
  ('10A0006', 'ML08Al', 'LF1', '2010-03-15 16:00', 0.0040),
  ('10A0007', 'Q195', 'LF1', '2010-03-14 07:00', 0.0030),
  ('10A0007', 'Q195', 'CC1', '2010-03-14 08:10', 0.0070),
  ('10A0009', 'Q195', 'LF1', '2010-03-10 07:00', 0.0030),
  ('10A0009', 'Q195', 'CC1', '2010-03-10 08:10', 0.0070);
insert into stl_heat_plan (heatno, plan_making_time)
  select '10A000' || n, timestamp '2010-03-01' from generate_series(1, 8) n union all select '10A0009', '2009-12-20';
insert into "j#stl_chemelement" (heatno, steelname, assaytypecode, assaydate, n) values
  ('10A0003', 'Q195', 'LF1', '2010-03-15 11:00', 0.0030),
  ('10A0003', 'Q195', 'CC1', '2010-03-15 12:10', 0.0070);
insert into scm_standard_chem (steel, elename, stdmin, stdmax) values
  ('Q195', 'N', null, 0.0080),
  ('ML08Al', 'N', null, 0.0050);
