-- frmUnqualifiedElementsInfo / frmFXMZLElementsInfo (through the shell's ElementsInfoExample):
-- assays in March 2014 (heat numbers 14A.......).
insert into scm_standard_chem (steel, elename, stdmin, stdsign, stdmax) values
  ('Q235B', 'C', 0.12, '~', 0.20), ('Q235B', 'Mn', 0.30, '~', 0.50), ('Q235B', 'S', null, '<=', 0.040),
  ('Q235B', 'P', null, '<=', 0.035),
  ('Q345B', 'C', null, '<=', 0.20), ('Q345B', 'Mn', 1.20, '~', 1.60), ('Q345B', 'Als', 0.015, '>=', null);
-- Decimals: C, Mn 2 (100), S, P, Als 3 (1000).
insert into tbb01_seq_ingr (chem_cd, display_len) values ('C', 100), ('Mn', 100), ('S', 1000), ('P', 1000), ('Als', 1000);
-- 14A0000001 Q235B 早/甲: Mn and S over; its re-assay (-2): Mn over, S within.
-- 14A0000002 Q345B 中/乙: C over; Als 0.0146 under 0.015, but 0.015 at 3 decimals.
-- 14A0000003 Q235B 夜/丙: all within. 14A0000004 SPHC: no standard. 14A0000005: in April.
insert into stl_chemelement (heatno, checkno, steelname, shiftcode, fact_route, assaydate, c, mn, si, s, p, als) values
  ('14A0000001', '14A0000001-1', 'Q235B', '11', 'KR-BOF-LF-CCM', '2014-03-10 08:30:15', 0.15, 0.55, 0.20, 0.045, 0.020, null),
  ('14A0000002', '14A0000002-1', 'Q345B', '22', 'KR-BOF-LF-RH-CCM', '2014-03-11 16:00:00', 0.25, 1.40, 0.35, 0.010, 0.015, 0.0146),
  ('14A0000003', '14A0000003-1', 'Q235B', '33', 'BOF-CCM', '2014-03-12 23:00:00', 0.18, 0.40, 0.15, 0.020, 0.030, null),
  ('14A0000001', '14A0000001-2', 'Q235B', '11', 'KR-BOF-LF-CCM', '2014-03-13 09:00:00', 0.16, 0.52, 0.20, 0.030, 0.020, null),
  ('14A0000004', '14A0000004-1', 'SPHC', '14', 'BOF-CCM', '2014-03-14 10:00:00', 0.90, 2.00, 0.10, 0.100, 0.100, null),
  ('14A0000005', '14A0000005-1', 'Q235B', '11', 'BOF-CCM', '2014-04-01 10:00:00', 0.90, 0.90, 0.10, 0.100, 0.100, null);
