-- reportBOF_Forward (炉前报表): converter heats of 10-11 April 2013 on both converters, with the
-- hot metal charged and the TSO (sublance) sample.
-- 1304001: 1#炉, 白班 乙; the later hot-metal assay counts: Mn 0.30 in, 0.12 at TSO (40 %).
insert into stl_bof_optinfo (heatno, stationcode, shiftcode, optdate, plansteel, ironpotid, ironpotwgt, irontemperature)
  values ('1304001', 'C1', '12', '2013-04-10 09:00', 'Q235B', 'T05', 85.2, 1320);
insert into stl_iron_chemelement (heatno, sampleno, assaydate, c, mn, s, p, si) values
  ('1304001', 'TS0410004', '2013-04-10 07:50', 4.40, 0.28, 0.030, 0.105, 0.50),
  ('1304001', 'TS0410005', '2013-04-10 08:20', 4.50, 0.30, 0.025, 0.110, 0.45);
insert into stl_chemelement (heatno, assaytypecode, assaydate, c, mn, p, s) values
  ('1304001', 'TSO', '2013-04-10 08:50', 0.09, 0.12, 0.012, 0.020),
  ('1304001', 'LD1', '2013-04-10 08:55', 0.07, 0.11, 0.011, 0.019);
-- 1304002: 2#炉, 中班 甲: Mn 0.25 in, 0.09 at TSO (36 %).
insert into stl_bof_optinfo (heatno, stationcode, shiftcode, optdate, plansteel, ironpotid, ironpotwgt, irontemperature)
  values ('1304002', 'C2', '21', '2013-04-11 15:00', 'HRB400', 'T07', 90.0, 1305);
insert into stl_iron_chemelement (heatno, sampleno, assaydate, c, mn, s, p, si) values
  ('1304002', 'TS0411002', '2013-04-11 14:10', 4.60, 0.25, 0.028, 0.100, 0.40);
insert into stl_chemelement (heatno, assaytypecode, assaydate, c, mn, p, s) values
  ('1304002', 'TSO', '2013-04-11 14:50', 0.10, 0.09, 0.013, 0.021);
-- 1304003: 2#炉 late on the last day, 夜班 甲, no assays yet.
insert into stl_bof_optinfo (heatno, stationcode, shiftcode, optdate, plansteel, ironpotid, ironpotwgt, irontemperature)
  values ('1304003', 'C2', '31', '2013-04-11 23:30', 'HRB400', 'T02', 88.0, null);
-- Outside 10-11 April.
insert into stl_bof_optinfo (heatno, stationcode, shiftcode, optdate, plansteel)
  values ('1304004', 'C1', '11', '2013-04-12 00:10', 'Q235B');
-- 1304005: 12 April, no steel on the heat; its plan's HRB400 is not its 钢种.
insert into stl_bof_optinfo (heatno, stationcode, shiftcode, optdate, plansteel)
  values ('1304005', 'C2', '11', '2013-04-12 09:00', null);
insert into stl_heat_plan (heatno, plansteel, plan_making_time) values ('1304005', 'HRB400', '2013-04-11 10:00');
