-- reportAutoConduct: heats of March 2011 through the converters, CAS, LF, RH/VD and the casters
-- (unit, crew; the converters' and casters' shift codes are 班次 then 班别). Drained ladles
-- (BALEFLOWFLAG '0'): 11002, 11005, 11007; 11006 has no flag and 11009 was not cast (both
-- self-opened). 11007 sits in the J# history twins.
insert into stl_bof_optinfo (heatno, stationcode, shiftcode, optdate, tappingendtime) values
  ('11001', '01', '11', '2011-03-02 08:00', '2011-03-02 08:40'),
  ('11002', '01', '11', '2011-03-02 09:00', '2011-03-02 09:40'),
  ('11003', '01', '11', '2011-03-03 08:00', '2011-03-03 08:40'),
  ('11004', '01', '22', '2011-03-03 16:00', '2011-03-03 16:40'),
  ('11009', '01', '22', '2011-03-31 17:00', null),
  ('11005', '02', '33', '2011-03-04 01:00', '2011-03-04 01:40'),
  ('11006', '02', '33', '2011-03-04 02:00', '2011-03-04 02:40'),
  ('11008', '01', '11', '2011-04-01 08:00', '2011-04-01 08:40');
insert into "j#stl_bof_optinfo" (heatno, stationcode, shiftcode, optdate, tappingendtime) values ('11007', '02', '24', '2011-03-05 20:00', '2011-03-05 20:40');
insert into stl_cas_optinfo (heatno, stationcode, shiftcode, optdate) values ('11001', '01', '1', '2011-03-02 08:50'), ('11004', '02', '2', '2011-03-03 16:50');
insert into stl_lfs_optinfo (heatno, stationcode, shiftcode, optdate) values
  ('11002', '01', '1', '2011-03-02 09:50'), ('11003', '01', '1', '2011-03-03 08:50'),
  ('11005', '02', '3', '2011-03-04 01:50');
insert into stl_rhs_optinfo (heatno, stationcode, shiftcode, optdate) values ('11006', '01', '3', '2011-03-04 02:50');
insert into "j#stl_vds_optinfo" (heatno, stationcode, shiftcode, optdate) values ('11007', '01', '4', '2011-03-05 20:50');
insert into stl_ccm_optinfo (heatno, stationcode, shiftcode, optdate, baleflowflag) values
  ('11001', '01', '11', '2011-03-02 10:00', '1'), ('11002', '01', '11', '2011-03-02 11:00', '0'),
  ('11003', '01', '11', '2011-03-03 10:00', '1'), ('11004', '02', '22', '2011-03-03 18:00', '1'),
  ('11005', '02', '33', '2011-03-04 03:00', '0'), ('11006', '03', '34', '2011-03-04 04:00', null),
  ('11008', '01', '11', '2011-04-01 10:00', '0');
insert into "j#stl_ccm_optinfo" (heatno, stationcode, shiftcode, optdate, baleflowflag) values
  ('11007', '03', '24', '2011-03-05 22:00', '0');
