-- The report module's tables, in their plainest form: the tables and columns that the client's
-- SQL and the server's named SQL read.

-- Macro-etch (低倍) inspection results of the slabs.
create table lowpower_data (
  flowno            varchar(10),
  segregation       varchar(10),
  crack_middle      varchar(20),
  crack_triangle    varchar(20),
  crack_centreline  varchar(20),
  condensation      varchar(20),
  lowdataisok       varchar(10),
  isvolid           char(1),
  creattime         timestamp
);

-- Casting operation records per heat (连铸作业) with the abnormal events (_S1/_S2 per side), and
-- their history twin.
create table stl_ccm_optinfo (
  heatno            varchar(20),
  heat_seq          integer,
  plansteel         varchar(20),
  stationcode       varchar(10),
  optdate           timestamp,
  shiftcode         varchar(2),
  waitmouldtime     numeric,
  baleendtime       varchar(20),
  planpftime        varchar(20),
  waterchage_s1     varchar(20),
  waterchage_s2     varchar(20),
  liqfluct_s1       varchar(20),
  liqfluct_s2       varchar(20),
  steelstick_s1     varchar(20),
  steelstick_s2     varchar(20),
  biasflow_s1       varchar(20),
  biasflow_s2       varchar(20),
  baleisdown        varchar(20),
  rhythmfast        varchar(20),
  tempt_high        varchar(20),
  baleflowflag      varchar(20),       -- 大包是否引流 ("0": the ladle was drained)
  -- the heat's casting (times yyyy-mm-dd hh24:mi:ss), and what the operators enter for it
  balestarttime     varchar(20),
  balepftime        varchar(20),
  baleleavetime     varchar(20),
  mwrastarptime     varchar(20),
  pfbaletempt       varchar(20),
  jgwgt             varchar(20),
  lmltempt          varchar(20),
  overheat          varchar(20),
  potno             varchar(20),
  plan_lines        varchar(50),
  len_1             varchar(20),
  len_2             varchar(20),
  mouldstovenum     varchar(20),
  crystallizertimes1 varchar(20),
  crystallizertimes2 varchar(20),
  rkl               varchar(20),
  pcl               varchar(20),
  pcbl              varchar(20),
  ljpcl             varchar(20),
  optpersonnel      varchar(20),
  memo              varchar(200),
  watermeterno      varchar(20),
  coveringslag      varchar(20),
  arpre_s1          varchar(20),
  arpre_s2          varchar(20),
  upwaterpre_s1     varchar(20),
  upwaterpre_s2     varchar(20),
  closesteel        varchar(20),
  tempt_low         varchar(20),
  notice_s1         varchar(20),
  notice_s2         varchar(20),
  jjqslkn_s1        varchar(20),
  jjqslkw_s1        varchar(20),
  jjqslzz_s1        varchar(20),
  jjqslzy_s1        varchar(20),
  jjqswckn_s1       varchar(20),
  jjqswckw_s1       varchar(20),
  jjqswczz_s1       varchar(20),
  jjqswczy_s1       varchar(20),
  jjqslkn_s2        varchar(20),
  jjqslkw_s2        varchar(20),
  jjqslzz_s2        varchar(20),
  jjqslzy_s2        varchar(20),
  jjqswckn_s2       varchar(20),
  jjqswckw_s2       varchar(20),
  jjqswczz_s2       varchar(20),
  jjqswczy_s2       varchar(20),
  billetcondition   varchar(200),
  midwgt_min        varchar(20),
  billetsection     varchar(20),
  billetsection2    varchar(20),
  crystallizertimes6 varchar(20),
  pfbalewgt         numeric,
  baleleavewgt      numeric,
  width_s1          varchar(20),
  width_s2          varchar(20),
  isaddtop          varchar(20),
  tempt_max         varchar(20),
  tempt_min         varchar(20),
  lasu_max          varchar(20),
  lasu_min          varchar(20),
  lasu2_max         varchar(20),
  lasu2_min         varchar(20),
  crystallizerid    varchar(20),
  crystallizerid2   varchar(20),
  crystallizerid3   varchar(20),
  crystallizerid4   varchar(20),
  mouldno           numeric,
  cast_id           varchar(20),
  s1_jjq_wgt        varchar(20),
  s2_jjq_wgt        varchar(20),
  s1_ld_wgt         varchar(20),
  s2_ld_wgt         varchar(20),
  tundish1_residuewgt varchar(20),
  tundish2_residuewgt varchar(20),
  tg_fac            varchar(20),
  sk_fac            varchar(20),
  jcdj              varchar(20),
  mwraptno          varchar(20),
  s1_alert          varchar(20),
  s2_alert          varchar(20),
  residuethickness  numeric
);
create table "j#stl_ccm_optinfo" (like stl_ccm_optinfo);

-- Tundish temperature and strand speed measurements of a heat at the caster (中包测温).
create table stl_ccm_tempt (
  heatno            varchar(20),
  tempttime         varchar(20),
  tempt             numeric,
  speed_s1          numeric,
  speed_s2          numeric
);

-- CAS, LF, RH and VD operation records per heat (unit, crew 1..4, date; RH also the alloy added,
-- t), and their history twins.
create table stl_cas_optinfo (
  heatno            varchar(20),
  stationcode       varchar(10),
  shiftcode         varchar(10),
  optdate           timestamp
);
create table "j#stl_cas_optinfo" (like stl_cas_optinfo);
create table stl_lfs_optinfo (
  heatno            varchar(20),
  stationcode       varchar(10),
  shiftcode         varchar(10),
  optdate           timestamp
);
create table "j#stl_lfs_optinfo" (like stl_lfs_optinfo);
create table stl_rhs_optinfo (
  heatno            varchar(20),
  stationcode       varchar(10),
  shiftcode         varchar(10),
  optdate           timestamp,
  alloywgt          numeric
);
create table "j#stl_rhs_optinfo" (like stl_rhs_optinfo);
create table stl_vds_optinfo (
  heatno            varchar(20),
  stationcode       varchar(10),
  shiftcode         varchar(10),
  optdate           timestamp
);
create table "j#stl_vds_optinfo" (like stl_vds_optinfo);

-- Slabs: charge, grade, weight (kg), hot-charge/offline detail, inspection, order, crack code,
-- cutting time (text, yyyyMMddHHmmss), strand, cutting crew (A..D) and the weight difference.
create table tbg02_slab_comm (
  slab_no           varchar(20),
  charge_no         varchar(20),
  lg_stl_grd        varchar(20),
  slab_wgt          numeric,
  slab_dcs_detail   varchar(50),
  slab_out_tp       varchar(10),
  slab_tot_dec_grd  varchar(10),
  reg_id4           varchar(20),
  ord_no            varchar(20),
  ord_seq           varchar(10),
  crk_cd1           varchar(10),
  slab_cut_dtime    varchar(14),
  stream_no         varchar(10),
  cut_wkgroup       varchar(10),
  slab_wgt_diff     numeric
);

-- Order heads.
create table tbb01_ord_head (
  ord_no            varchar(20),
  ord_seq           varchar(10),
  cust_spec_no_ingr varchar(30)
);

-- Common codes (lg_cd the code group, sm_cd the code, sm_cfnm its name).
create table tbz00_commcd (
  lg_cd             varchar(10),
  sm_cd             varchar(10),
  sm_cfnm           varchar(50)
);

-- Surface judgements of the slabs, with their size.
create table qcm_judge_surface (
  material_no       varchar(20),
  judge_time        timestamp,
  thick             numeric,
  width             numeric,
  length            numeric
);

-- Remarks on the slabs.
create table tbz01_remark_comm (
  slab_no           varchar(20),
  spot_check_remark varchar(100)
);

-- Spot checks of the slabs: strand, the five crack kinds (empty when absent), validity and the
-- upload time (text, yyyy-mm-dd hh24:mi:ss).
create table spotcheck_data (
  flowno            varchar(10),
  crk1              varchar(20),
  crk2              varchar(20),
  crk3              varchar(20),
  crk4              varchar(20),
  crk5              varchar(20),
  isvalid           char(1),
  upload_date       varchar(19)
);

-- Converter (BOF) heats: blow, reblow (B2..B5, seconds), slag splashing and tapping times.
create table job_bof_optinfo (
  heatno            varchar(10),
  optdate           timestamp,
  plansteel         varchar(30),
  shiftcode         varchar(2),
  stationcode       varchar(4),
  blkredsuccess     char(1),
  oggnumid          varchar(2),
  b1starttime       timestamp,
  b1endtime         timestamp,
  b2time            numeric,
  b3time            numeric,
  b4time            numeric,
  b5time            numeric,
  psstarttime       timestamp,
  psendtime         timestamp,
  tappingendtime    timestamp
);
create table "j#job_bof_optinfo" (like job_bof_optinfo);

-- Chemical assays of the heats.
create table job_chemelement (
  heatno            varchar(10),
  assaytypecode     varchar(10),
  stationcode       varchar(4),
  assaydate         timestamp,
  c                 numeric
);
create table "j#job_chemelement" (like job_chemelement);

-- CAS treatments of the heats (report_BOF_Target's GeneralSqlText joins them by heat).
create table job_cas_optinfo (
  heatno            varchar(10)
);
create table "j#job_cas_optinfo" (like job_cas_optinfo);

-- Converter samplings (lance heights GUNAHIGH/GUNBHIGH, converter angle BOFANGLE).
create table job_bof_sampling (
  heatno            varchar(10),
  samplingname      varchar(20),
  samplingvalue     numeric,
  samplingdate      timestamp
);
create table "j#job_bof_sampling" (like job_bof_sampling);

-- Materials added to the converter heats.
create table job_bof_additives (
  heatno            varchar(10),
  materielcode      varchar(20),
  jmdate            timestamp,
  jmwgt             numeric
);
create table "j#job_bof_additives" (like job_bof_additives);

-- Converter (转炉) heats: one row per heat; stationcode (the converter number is its second character),
-- shiftcode 班次 (1 白 2 中 3 夜) then 班别 (1 甲 .. 4 丁); b2time..b5time re-blow seconds; the
-- charge (hot metal ironpotwgt, returned hot metal, pig iron, scrap, alloy, t), the steel tapped
-- (t) and the heat's work time (min).
create table stl_bof_optinfo (
  heatno            varchar(20),
  stationcode       varchar(10),
  shiftcode         varchar(10),
  optdate           timestamp,
  plansteel         varchar(30),
  ironpotid         varchar(20),
  ironpotwgt        numeric,
  irontemperature   numeric,
  b2time            integer,
  b3time            integer,
  b4time            integer,
  b5time            integer,
  tappingendtime    timestamp,
  pigironwgt        numeric,
  wsteelwgt         numeric,
  steelwgt          numeric,
  returnironwgt     numeric,
  alloywgt          numeric,
  opttime           numeric
);
create table "j#stl_bof_optinfo" (like stl_bof_optinfo);

-- Steel assays of the heats, one row per sample, and their history twin; assaytypecode names the
-- sample (LD1, LD2 converter, TSO sublance, LF.. refining, CC.. caster ...), checkno the sample
-- number (the heat number and a suffix); the heat's grade, crew and route, and the element
-- contents.
create table stl_chemelement (
  heatno            varchar(20),
  assaytypecode     varchar(10),
  assaydate         timestamp,
  c                 numeric,
  mn                numeric,
  p                 numeric,
  s                 numeric,
  checkno           varchar(20),
  steelname         varchar(30),
  shiftcode         varchar(2),
  fact_route        varchar(50),
  si numeric, als numeric, nb numeric, v numeric, ti numeric, alt numeric, b numeric, cu numeric,
  ni numeric, cr numeric, mo numeric, ca numeric, n numeric, asn numeric, sn numeric, co numeric,
  sb numeric, pb numeric, zn numeric, w numeric, la numeric, ce numeric, bi numeric, zr numeric,
  mg numeric
);
create table "j#stl_chemelement" (like stl_chemelement);

-- Hot-metal (铁水) assays of the iron charged into a heat.
create table stl_iron_chemelement (
  heatno            varchar(20),
  sampleno          varchar(20),
  assaydate         timestamp,
  c                 numeric,
  mn                numeric,
  s                 numeric,
  p                 numeric,
  si                numeric
);

-- The heats' production plan.
create table stl_heat_plan (
  heatno            varchar(20),
  plansteel         varchar(30),
  plan_making_time  timestamp
);

-- Steel grades.
create table scm_steel (
  steel             varchar(30)
);

-- Chemistry standards of the steel grades: per element its lower and upper limit (empty when
-- open) and the sign.
create table scm_standard_chem (
  steel             varchar(30),
  elename           varchar(10),
  stdmin            numeric,
  stdsign           varchar(4),
  stdmax            numeric
);

-- The quality system's elements: code (as the grids name them, e.g. Mn) and display length
-- (the client takes its text's length less one as the decimals: 1000 gives 3).
create table tbb01_seq_ingr (
  chem_cd           varchar(10),
  display_len       numeric
);
