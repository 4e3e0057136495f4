-- reportOKLOWERDATE: macro-etch results in May 2002.
-- Strand 1: 40 slabs, 3 of them failed (one segregation C2.0, one middle crack, one triangle
-- crack with condensation).
insert into lowpower_data select '1', 'C1.0', null, null, null, null, '合格', '1', timestamp '2002-05-10 08:00' from generate_series(1, 37);
insert into lowpower_data values ('1', 'C2.0', null, null, null, null, '不合格', '1', '2002-05-10 09:00');
insert into lowpower_data values ('1', 'C0.5', '1mm', null, null, null, '不合格', '1', '2002-05-11 09:00');
insert into lowpower_data values ('1', 'C1.5', null, '2mm', null, '1.0', '不合格', '1', '2002-05-12 09:00');
-- Strand 2: a B grade (counted as segregation) and a centre-line crack, both passed.
insert into lowpower_data values ('2', 'B1.0', null, null, null, null, '合格', '1', '2002-05-12 10:00');
insert into lowpower_data values ('2', 'C1.0', null, null, '1mm', null, '合格', '1', '2002-05-12 11:00');
-- Strand 3: no segregation grade (counted as segregation).
insert into lowpower_data values ('3', null, null, null, null, null, '合格', '1', '2002-05-13 10:00');
-- Not counted: not valid, or outside the range.
insert into lowpower_data values ('4', 'C1.0', null, null, null, null, '不合格', '0', '2002-05-13 10:00');
insert into lowpower_data values ('4', 'C1.0', null, null, null, null, '不合格', '1', '2002-06-13 10:00');
