-- reportJCZX: slabs of heats cast in March 2006.
-- Heat 606000001 (6#连铸 "01", first of its cast): in the current table and, the same row, in the
-- history twin. Slabs 010 and 030 hot-charged (热送), 020 offline (下线); 010 and 020 inspected,
-- 020 judged 7 (not qualified); the order gives the spec GB/T700.
insert into stl_ccm_optinfo values ('606000001', 1, 'Q235B', '0101', '2006-03-10 08:00');
insert into "j#stl_ccm_optinfo" values ('606000001', 1, 'Q235B', '0101', '2006-03-10 08:00');
insert into tbg02_slab_comm values
  ('6060000011010', '6060000011', 'Q235B', 20000, '热送1#加热炉', 'A', '1', 'R1', 'O6001', '1', '01', '20060310081000'),
  ('6060000011020', '6060000011', 'Q235B', 21000, '下线', 'B', '7', 'R1', 'O6001', '1', '03', '20060310082000'),
  ('6060000011030', '6060000011', 'Q235B', 19500, '热送2#加热炉', null, null, 'R2', 'O6001', '1', null, '20060310083000');
insert into tbb01_ord_head values ('O6001', '1', 'GB/T700');
-- Heat 606000002 (6#连铸, second of the cast, history table only, no order): one offline slab and
-- one hot-charged.
insert into "j#stl_ccm_optinfo" values ('606000002', 2, 'Q345B', '0102', '2006-03-10 09:00');
insert into tbg02_slab_comm values
  ('6060000021010', '6060000021', 'Q345B', 22000, '下线', null, null, 'R3', null, null, null, '20060310091000'),
  ('6060000021020', '6060000021', 'Q345B', 22500, '热送1#加热炉', 'A', '2', 'R3', null, null, null, '20060310092000');
-- Heat 606000003 on 5#连铸 ("02"), and heat 606000004 in April: only seen without the caster
-- choice, or not at all. 6060000031020 has no remark: offline (下线).
insert into stl_ccm_optinfo values ('606000003', 1, 'Q235B', '0201', '2006-03-11 08:00');
insert into stl_ccm_optinfo values ('606000004', 1, 'Q235B', '0101', '2006-04-11 08:00');
insert into tbg02_slab_comm values
  ('6060000031010', '6060000031', 'Q235B', 20000, '热送1#加热炉', null, null, null, null, null, '01', '20060311081000'),
  ('6060000031020', '6060000031', 'Q235B', 21000, null, null, null, null, null, null, null, '20060311082000'),
  ('6060000041010', '6060000041', 'Q235B', 20000, '热送1#加热炉', null, null, null, null, null, '01', '20060411081000');
-- Crack codes, and the surface judgements (size) of the first heats' slabs: 030 has none.
insert into tbz00_commcd values ('G03004', '01', '纵裂'), ('G03004', '03', '角裂'), ('G03005', '03', '横裂');
insert into qcm_judge_surface values
  ('6060000011010', '2006-03-11 10:00', 230, 1500, 9000),
  ('6060000011020', '2006-03-11 11:00', 230, 1500, 8800),
  ('6060000031010', '2006-03-12 10:00', 230, 1300, 9000);
