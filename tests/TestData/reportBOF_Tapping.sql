-- reportBOF_Tapping (出钢碳): converter heats of 5-6 March 2013 on both converters.
insert into scm_steel (steel) values ('Q235B'), ('HRB400'), ('SPHC');
-- 1301001: 1#炉, 白班 甲, re-blown 30 + 20 s; its last LD sample (LD2) is the end point.
insert into stl_bof_optinfo (heatno, stationcode, shiftcode, optdate, plansteel, b2time, b3time, b4time, b5time)
  values ('1301001', 'C1', '11', '2013-03-05 08:30', 'Q235B', 30, 20, null, null);
insert into stl_chemelement (heatno, assaytypecode, assaydate, c, mn, p, s) values
  ('1301001', 'LD1', '2013-03-05 08:10', 0.35, 0.20, 0.030, 0.025),
  ('1301001', 'LD2', '2013-03-05 08:25', 0.08, 0.12, 0.015, 0.020),
  ('1301001', 'LF1', '2013-03-05 09:40', 0.16, 0.45, 0.016, 0.010);
-- 1302001: 2#炉, 中班 丙, four re-blows of 10 s.
insert into stl_bof_optinfo (heatno, stationcode, shiftcode, optdate, plansteel, b2time, b3time, b4time, b5time)
  values ('1302001', 'C2', '23', '2013-03-05 16:40', 'HRB400', 10, 10, 10, 10);
insert into stl_chemelement (heatno, assaytypecode, assaydate, c, mn, p, s) values
  ('1302001', 'LD1', '2013-03-05 16:30', 0.06, 0.10, 0.018, 0.022);
-- 1301002: 1#炉 on the last day, 夜班 丁, no steel on the heat (its plan's is not its 钢种), no re-blow.
insert into stl_bof_optinfo (heatno, stationcode, shiftcode, optdate, plansteel, b2time, b3time, b4time, b5time)
  values ('1301002', 'C1', '34', '2013-03-06 23:10', null, null, null, null, null);
insert into stl_heat_plan (heatno, plansteel, plan_making_time) values ('1301002', 'SPHC', '2013-03-04 10:00');
-- Outside 5-6 March.
insert into stl_bof_optinfo (heatno, stationcode, shiftcode, optdate, plansteel, b2time)
  values ('1301003', 'C1', '11', '2013-03-07 08:00', 'Q235B', 60);
