-- reportOneOrTwoCCMData (连铸机生产数据): caster records of May and June 2007.
-- 10-11 May: three heats on stations 01/02, shifts 早甲 (11), 中丙 (23), 晚丁 (34); the 12th is
-- outside the range the tests query. 0705002 is the first heat of its cast (cast_id 1): its
-- mould number is stored one higher than shown.
insert into stl_ccm_optinfo (heatno, stationcode, shiftcode, optdate, plansteel, mouldno, cast_id, balestarttime,
    baleendtime, pfbalewgt, baleleavewgt, optpersonnel, tempt_max, tempt_min, lasu_max, lasu_min, plan_lines) values
  ('0705001', '01', '11', '2007-05-10 08:30', 'Q235B', 12, '2', '2007-05-10 08:10:00', '2007-05-10 08:55:00', 150.5, 3.2, '张三', '1560', '1540', '1.2', '1.0', 'BOF-LF-CCM'),
  ('0705002', '02', '23', '2007-05-10 16:40', 'Q345B', 8, '1', '2007-05-10 16:20:00', '2007-05-10 17:05:00', 148, 2.8, '李四', '1550', '1535', '1.1', '0.9', 'BOF-CCM'),
  ('0705003', '01', '34', '2007-05-11 23:10', 'Q235B', 13, '3', '2007-05-11 22:50:00', '2007-05-11 23:40:00', 151, 3, '王五', '1545', '1530', '1.3', '1.0', 'BOF-CCM'),
  ('0705004', '01', '11', '2007-05-12 08:30', 'Q235B', 14, '4', '2007-05-12 08:10:00', '2007-05-12 08:55:00', 150, 3, '张三', '1555', '1540', '1.2', '1.0', 'BOF-CCM');
-- Tundish measurements of 0705001, out of time order.
insert into stl_ccm_tempt values
  ('0705001', '2007-05-10 08:40:00', 1538, 1.1, 1.0),
  ('0705001', '2007-05-10 08:20:00', 1545, 1.2, 1.1);
-- 1-2 June: heats that the save tests edit, each the first of its cast.
insert into stl_ccm_optinfo (heatno, stationcode, shiftcode, optdate, plansteel, mouldno, cast_id, balestarttime,
    baleendtime, pfbalewgt, baleleavewgt, optpersonnel, memo) values
  ('0706001', '01', '11', '2007-06-01 08:30', 'Q235B', 21, '1', '2007-06-01 08:10:00', '2007-06-01 08:55:00', 150, 3, '张三', null),
  ('0706002', '01', '12', '2007-06-02 08:30', 'Q235B', 22, '1', '2007-06-02 08:10:00', '2007-06-02 08:55:00', 150, 3, '张三', '原备注');
-- 3 June: a heat with tundish residue weights, which the form neither shows nor sends.
insert into stl_ccm_optinfo (heatno, stationcode, shiftcode, optdate, plansteel, mouldno, cast_id, balestarttime,
    baleendtime, pfbalewgt, baleleavewgt, optpersonnel, tundish1_residuewgt, tundish2_residuewgt) values
  ('0706003', '01', '11', '2007-06-03 08:30', 'Q235B', 23, '3', '2007-06-03 08:10:00', '2007-06-03 08:55:00', 150, 3, '张三', '1.5', '2.0');
