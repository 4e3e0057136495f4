-- reportCCMHL: caster operation records in March 2003 (crew = second character of shiftcode).
-- Caster 01: 甲 换水口 2+1, 液面波动 1, 大包流不下 1; 乙 钢水粘 2, 温度高 1; 丙 偏流 1, 节奏紧 1;
-- 丁 a heat with no event. Subtotal 10.
insert into stl_ccm_optinfo (shiftcode, stationcode, optdate, waterchage_s1, waterchage_s2, liqfluct_s1) values ('11', '01', '2003-03-05 08:00', '1', '1', '1');
insert into stl_ccm_optinfo (shiftcode, stationcode, optdate, waterchage_s1, baleisdown) values ('21', '01', '2003-03-06 16:00', '1', '1');
insert into stl_ccm_optinfo (shiftcode, stationcode, optdate, steelstick_s1, steelstick_s2, tempt_high) values ('12', '01', '2003-03-07 08:00', '1', '1', '1');
insert into stl_ccm_optinfo (shiftcode, stationcode, optdate, biasflow_s2, rhythmfast) values ('13', '01', '2003-03-08 08:00', '1', '1');
insert into stl_ccm_optinfo (shiftcode, stationcode, optdate) values ('14', '01', '2003-03-09 08:00');
-- Caster 02 (丙 and 丁 in the history table): 甲 液面波动 2; 乙 换水口 1; 丙 温度高 1, 节奏紧 1;
-- 丁 钢水粘 1, 偏流 2, 大包流不下 1. Subtotal 9.
insert into stl_ccm_optinfo (shiftcode, stationcode, optdate, liqfluct_s1, liqfluct_s2) values ('31', '02', '2003-03-10 00:30', '1', '1');
insert into stl_ccm_optinfo (shiftcode, stationcode, optdate, waterchage_s2) values ('22', '02', '2003-03-11 16:00', '1');
insert into "j#stl_ccm_optinfo" (shiftcode, stationcode, optdate, tempt_high, rhythmfast) values ('33', '02', '2003-03-12 00:30', '1', '1');
insert into "j#stl_ccm_optinfo" (shiftcode, stationcode, optdate, steelstick_s2, biasflow_s1, biasflow_s2, baleisdown) values ('24', '02', '2003-03-13 16:00', '1', '1', '1', '1');
-- Not counted: another caster, and a day outside the range.
insert into stl_ccm_optinfo (shiftcode, stationcode, optdate, waterchage_s1) values ('11', '03', '2003-03-05 08:00', '1');
insert into stl_ccm_optinfo (shiftcode, stationcode, optdate, waterchage_s1) values ('11', '01', '2003-04-05 08:00', '1');
