-- reportBOF_Daily: converter heats of May 2009. The range queried is 2009-05-01 00:00 to
-- 2009-05-10 23:59; its day window (当日) is 2009-05-09 23:59 to 2009-05-10 23:59. Crew = second
-- character of the shift code.
-- heat      converter crew made              TS/HL/FG/ST/alloy   time  steel  RH (alloy)
-- 09050101  01        1    05-01 08:00       100/2/20/5/1.5      40    110
-- 09050102  01        2    05-01 16:00 (J#)  100/0/15/5/1.0      38    108
-- 09050501  02        3    05-05 09:00       105/3/20/0/2.0      42    115    05-05, crew 4 (0.5)
-- 09051001  01        1    05-10 08:00       110/0/20/5/1.2      36    118    05-10 (J#) (0.4)
-- 09051002  02        4    05-10 20:00       100/0/25/0/1.0      45    112
-- 09051003  02        3    05-10 14:00       100/0/20/5/-        40    110
-- Not counted: 09051101 (after the range) and 09043001 (April, with an RH record on 04-30).
insert into stl_bof_optinfo (heatno, stationcode, shiftcode, optdate, ironpotwgt, returnironwgt, wsteelwgt, pigironwgt, alloywgt, opttime, steelwgt) values
  ('09050101', '01', '11', '2009-05-01 08:00', 100, 2, 20, 5, 1.5, 40, 110),
  ('09050501', '02', '13', '2009-05-05 09:00', 105, 3, 20, 0, 2.0, 42, 115),
  ('09051001', '01', '11', '2009-05-10 08:00', 110, 0, 20, 5, 1.2, 36, 118),
  ('09051002', '02', '34', '2009-05-10 20:00', 100, 0, 25, 0, 1.0, 45, 112),
  ('09051003', '02', '23', '2009-05-10 14:00', 100, 0, 20, 5, null, 40, 110),
  ('09051101', '01', '11', '2009-05-11 08:00', 100, 0, 20, 5, 1.0, 40, 110),
  ('09043001', '01', '31', '2009-04-30 23:00', 100, 0, 20, 5, 1.0, 40, 110);
insert into "j#stl_bof_optinfo" (heatno, stationcode, shiftcode, optdate, ironpotwgt, returnironwgt, wsteelwgt, pigironwgt, alloywgt, opttime, steelwgt) values
  ('09050102', '01', '22', '2009-05-01 16:00', 100, 0, 15, 5, 1.0, 38, 108);
insert into stl_rhs_optinfo (heatno, stationcode, shiftcode, optdate, alloywgt) values
  ('09050501', '01', '24', '2009-05-05 09:40', 0.5),
  ('09043001', '01', '31', '2009-04-30 23:40', 0.3);
insert into "j#stl_rhs_optinfo" (heatno, stationcode, shiftcode, optdate, alloywgt) values
  ('09051001', '01', '11', '2009-05-10 08:40', 0.4);
