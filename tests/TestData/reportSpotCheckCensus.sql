-- reportSpotCheckCensus: slab spot checks uploaded in May 2004 (UPLOAD_DATE as text).
-- Strand 1: 40 slabs, 4 with cracks (one has two kinds: counted once as failed).
insert into spotcheck_data select '1', null, null, null, null, null, '1', '2004-05-10 08:00:00' from generate_series(1, 36);
insert into spotcheck_data values ('1', '5mm', null, null, null, null, '1', '2004-05-10 09:00:00');
insert into spotcheck_data values ('1', '3mm', null, '10mm', null, null, '1', '2004-05-11 09:00:00');
insert into spotcheck_data values ('1', null, '2mm', null, null, null, '1', '2004-05-12 09:00:00');
insert into spotcheck_data values ('1', null, null, null, null, '气泡', '1', '2004-05-13 09:00:00');
-- Strand 2: 4 slabs, one with a lower transverse crack; the first and last on the bounds.
insert into spotcheck_data values ('2', null, null, null, null, null, '1', '2004-05-01 00:00:00');
insert into spotcheck_data values ('2', null, null, null, '1mm', null, '1', '2004-05-14 09:00:00');
insert into spotcheck_data values ('2', null, null, null, null, null, '1', '2004-05-15 09:00:00');
insert into spotcheck_data values ('2', null, null, null, null, null, '1', '2004-05-31 00:00:00');
-- Not counted: not valid, or uploaded outside the range (the end bound is the end day's 0:00).
insert into spotcheck_data values ('3', '1mm', null, null, null, null, '0', '2004-05-13 10:00:00');
insert into spotcheck_data values ('3', '1mm', null, null, null, null, '1', '2004-05-31 08:00:00');
insert into spotcheck_data values ('3', '1mm', null, null, null, null, '1', '2004-04-30 23:59:59');
