// Stand-in for the application server's named SQL: each query name the client uses, mapped to
// its SQL. {0}, {1}, ... take the SQL fragments the caller passes (spliced as given); @p1, @p2,
// ... take its plain values (bound as parameters).
using System;
using System.Collections.Generic;

namespace Core.IxvoZa.Server
{
    internal static class NamedSql
    {
        static readonly Dictionary<string, string> queries = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            // reportOKLOWERDATE: the macro-etch (低倍) results of the slabs; {0} is the where clause.
            ["frmLowPower_Data.select"] =
                @"select FLOWNO, SEGREGATION, CRACK_MIDDLE, CRACK_TRIANGLE, CRACK_CENTRELINE, CONDENSATION, LOWDATAISOK
                  from LOWPOWER_DATA {0} order by CREATTIME",

            // frmSlabDetail (from reportJCZX): the slabs of the charge @p1.
            ["frmSlabDetail.select"] =
                @"select SLAB_NO, LG_STL_GRD, SLAB_WGT, SLAB_DCS_DETAIL, SLAB_TOT_DEC_GRD, SLAB_CUT_DTIME
                  from TBG02_SLAB_COMM where SLAB_NO like @p1 || '%' order by SLAB_NO",
            // reportOKCUTSLAB_ZB: the weighed slabs; {0} adds " AND ..." on A.SLAB_CUT_DTIME.
            ["frmZBWgtHG_Data.select"] =
                @"select A.STREAM_NO, A.CUT_WKGROUP, A.SLAB_WGT_DIFF
                  from TBG02_SLAB_COMM A where A.SLAB_WGT_DIFF is not null {0} order by A.SLAB_CUT_DTIME",
            // reportSpotCheckCensus: the slab spot checks; {0} is the where clause.
            ["frmSpotCheck_Data1.select"] =
                @"select FLOWNO, CRK1, CRK2, CRK3, CRK4, CRK5 from SPOTCHECK_DATA {0} order by UPLOAD_DATE",
            // report_BOF_Target: the converter foremen's indicators, one row per heat, as the form's
            // GeneralSqlText defines them. {0} and {1} are the heats' where clause, for
            // JOB_BOF_OPTINFO and its J# twin. The names after the query name are plain values: the
            // start and end dates ("yyyy-MM-dd"; "" when querying by heat number) 8 times, bound to
            // @p1..@p16 as the date windows of the detail tables, current and J# twin each: the
            // LD/C assays (c), the LF/RH assays (d), the samplings (f), the additives (g); "" (null)
            // leaves a window open. A heat with no LF/RH assay went on without refining: FACT_ROUTE
            // (是否单飞) 是; 终点压枪合格 and 枪位 go to YQLF/QWLF (上精炼) or YQFLF/QWFLF (单飞) by it.
            ["report_BoF_Target.Select"] =
                @"with a as (select * from JOB_BOF_OPTINFO where {0} union select * from J#JOB_BOF_OPTINFO where {1}),
                  c as (select * from JOB_CHEMELEMENT where ASSAYDATE between nvl(to_date(@p1,'yyyy-mm-dd') - 1, ASSAYDATE) and nvl(to_date(@p2,'yyyy-mm-dd') + 2, ASSAYDATE)
                        union all select * from J#JOB_CHEMELEMENT where ASSAYDATE between nvl(to_date(@p3,'yyyy-mm-dd') - 1, ASSAYDATE) and nvl(to_date(@p4,'yyyy-mm-dd') + 2, ASSAYDATE)),
                  d as (select * from JOB_CHEMELEMENT where ASSAYDATE between nvl(to_date(@p5,'yyyy-mm-dd') - 1, ASSAYDATE) and nvl(to_date(@p6,'yyyy-mm-dd') + 2, ASSAYDATE)
                        union all select * from J#JOB_CHEMELEMENT where ASSAYDATE between nvl(to_date(@p7,'yyyy-mm-dd') - 1, ASSAYDATE) and nvl(to_date(@p8,'yyyy-mm-dd') + 2, ASSAYDATE)),
                  f as (select * from JOB_BOF_SAMPLING where SAMPLINGDATE between nvl(to_date(@p9,'yyyy-mm-dd') - 1, SAMPLINGDATE) and nvl(to_date(@p10,'yyyy-mm-dd') + 2, SAMPLINGDATE)
                        union all select * from J#JOB_BOF_SAMPLING where SAMPLINGDATE between nvl(to_date(@p11,'yyyy-mm-dd') - 1, SAMPLINGDATE) and nvl(to_date(@p12,'yyyy-mm-dd') + 2, SAMPLINGDATE)),
                  g as (select * from JOB_BOF_ADDITIVES where JMDATE between nvl(to_date(@p13,'yyyy-mm-dd') - 1, JMDATE) and nvl(to_date(@p14,'yyyy-mm-dd') + 2, JMDATE)
                        union all select * from J#JOB_BOF_ADDITIVES where JMDATE between nvl(to_date(@p15,'yyyy-mm-dd') - 1, JMDATE) and nvl(to_date(@p16,'yyyy-mm-dd') + 2, JMDATE))
                  select t.*, case when FACT_ROUTE = '否' then ""终点压枪合格"" end YQLF, case when FACT_ROUTE = '是' then ""终点压枪合格"" end YQFLF,
                         case when FACT_ROUTE = '否' then ""枪位"" end QWLF, case when FACT_ROUTE = '是' then ""枪位"" end QWFLF
                  from (select to_char(a.OPTDATE, 'yyyy-mm-dd') ""日期"",
                    case substr(a.SHIFTCODE,1,1) when '1' then '早' when '2' then '中' when '3' then '夜' end ""班次"",
                    case substr(a.SHIFTCODE,2,1) when '1' then '甲' when '2' then '乙' when '3' then '丙' when '4' then '丁' end ""班别"",
                    a.HEATNO ""炉号"", a.PLANSTEEL ""钢种"", substr(a.STATIONCODE, 2, 1) ""炉座"",
                    case a.BLKREDSUCCESS when '1' then '1' end ""挡渣成功"", '' ""终点出钢合格"", '' ""双渣"",
                    case when a.B2TIME is null then '1' end ""一倒合格"", '' ""到站温度合格"",
                    case when (select count(*) from f where f.HEATNO = a.HEATNO and f.SAMPLINGNAME = 'GUN' || a.OGGNUMID || 'HIGH' and f.SAMPLINGVALUE < 1320
                      and f.SAMPLINGDATE <= a.B1ENDTIME + (1/24/60/60)*20) >= 2 then '1' end ""终点压枪合格"",
                    case when exists (select 1 from f where f.HEATNO = a.HEATNO and f.SAMPLINGNAME = 'BOFANGLE' and f.SAMPLINGVALUE <= -2
                      and f.SAMPLINGDATE >= case when a.PSSTARTTIME is null then a.TAPPINGENDTIME + 1.5/24/60 else a.PSSTARTTIME - 1/24/60 end) then '1' end ""溅渣角度合格"",
                    case when exists (select 1 from f where f.HEATNO = a.HEATNO and f.SAMPLINGNAME = 'BOFANGLE' and f.SAMPLINGVALUE >= 115
                      and f.SAMPLINGDATE >= a.PSENDTIME) then '1' end ""粘渣角度合格"",
                    case when (select sum(nvl(g.JMWGT, 0)) from g where g.HEATNO = a.HEATNO and g.MATERIELCODE = '10301010039'
                      and g.JMDATE >= a.B1STARTTIME + (700/24/60/60)) > 0 then '1' end ""加矿石"",
                    '' ""溅渣未加料"", '' ""到站化学成分未命中"",
                    (select trim(to_char(c.C, '0.00')) from c where c.HEATNO = a.HEATNO
                      and (upper(substr(c.ASSAYTYPECODE,1,2)) = 'LD' or upper(substr(c.STATIONCODE,1,1)) = 'C') order by c.ASSAYDATE fetch first 1 rows only) ""倒炉C"",
                    nvl(a.B2TIME, 0) + nvl(a.B3TIME, 0) + nvl(a.B4TIME, 0) + nvl(a.B5TIME, 0) ""补吹时间"",
                    case when not exists (select 1 from f where f.HEATNO = a.HEATNO and f.SAMPLINGNAME = 'GUN' || a.OGGNUMID || 'HIGH' and f.SAMPLINGVALUE > 1460
                      and f.SAMPLINGDATE <= a.B1ENDTIME - (10/24/60/60) and f.SAMPLINGDATE > a.B1STARTTIME + (700/24/60/60)) then '1' end ""枪位"",
                    case when exists (select 1 from d where d.HEATNO = a.HEATNO and (upper(substr(d.ASSAYTYPECODE,1,2)) in ('LF', 'RH')
                      or upper(substr(d.STATIONCODE,1,1)) in ('E', 'F'))) then '否' else '是' end FACT_ROUTE
                  from a) t
                  order by ""炉座"", ""炉号"" desc",
            // reportBOF_Tapping, reportBOF_Forward: the steel grades for the steel combo.
            ["LoadGetSteel.Query"] = "select distinct steel from scm_steel order by steel",
            // reportAutoConduct: the heats of a unit table ({2}, {4}) and its J# twin in the period ({3},
            // {5}) with their crew (SHIFTCODE's second character on the converters and casters, SHIFTCODE
            // on the other units); {0} is the tapping end (converter) or '', {1} marks the heats of the last day.
            ["reportAll_Flow.Query"] =
                @"select HEATNO, STATIONCODE, case when '{2}' in ('STL_BOF_OPTINFO', 'STL_CCM_OPTINFO') then substr(SHIFTCODE, 2, 1) else SHIFTCODE end SHIFTCODE,
                         case when {1} then '1' else '0' end BECURR, {0} DEALTIME
                  from (select * from {2} where {3} union select * from J#{4} where {5}) t",
            // reportAutoConduct: the ladle drain flag of the cast heats; {0}, {1} are the heat conditions.
            ["reportCCM_Flag.Query"] =
                @"select HEATNO, BALEFLOWFLAG FLOWFLAG from STL_CCM_OPTINFO where {0}
                  union select HEATNO, BALEFLOWFLAG FLOWFLAG from J#STL_CCM_OPTINFO where {1}",

            // The shell's example parent of the 成分不合格详细信息 dialogs (stubs/Shell/ElementsInfoExample.cs):
            // the assays from @p1 to @p2 ("yyyy-MM-dd", both days included), the standards of
            // their grades, and the same standards per heat (GYCODE, the heat number).
            ["ElementsInfoExample.Assays"] =
                @"select HEATNO, CHECKNO, STEELNAME, SHIFTCODE, FACT_ROUTE, ASSAYDATE, C, MN, SI, S, P, ALS, NB, V, TI, ALT, B, CU, NI,
                         CR, MO, CA, N, ASN, SN, CO, SB, PB, ZN, W, LA, CE, BI, ZR, MG
                  from STL_CHEMELEMENT where ASSAYDATE >= to_date(@p1,'yyyy-mm-dd') and ASSAYDATE < to_date(@p2,'yyyy-mm-dd') + 1
                  order by ASSAYDATE",
            ["ElementsInfoExample.Standards"] =
                @"select STEEL STEELNAME, ELENAME, STDMIN, STDSIGN, STDMAX from SCM_STANDARD_CHEM
                  where STEEL in (select STEELNAME from STL_CHEMELEMENT
                                  where ASSAYDATE >= to_date(@p1,'yyyy-mm-dd') and ASSAYDATE < to_date(@p2,'yyyy-mm-dd') + 1)",
            ["ElementsInfoExample.HeatStandards"] =
                @"select distinct a.HEATNO GYCODE, s.ELENAME, s.STDMIN, s.STDSIGN, s.STDMAX from STL_CHEMELEMENT a, SCM_STANDARD_CHEM s
                  where s.STEEL = a.STEELNAME and a.ASSAYDATE >= to_date(@p1,'yyyy-mm-dd') and a.ASSAYDATE < to_date(@p2,'yyyy-mm-dd') + 1",
            // reportDaily: the converter heats of the month (@p3..@p6: its first and last day,
            // 'yyyy-MM-dd', for the table and its history twin) with their crew, steel tapped
            // (GSL, t), the weight of their slabs cut from @p7 to @p8 ('yyyyMMddHHmmss'; CPL, t)
            // and BECURR '1' for those tapped in the period @p1..@p2 ('yyyy-MM-dd HH:mm').
            ["proc_GetHeatNo_All.Query"] =
                @"select b.HEATNO, substr(b.SHIFTCODE, 2, 1) SHIFTCODE, nvl(b.STEELWGT, 0) GSL, nvl(s.CPL, 0) CPL,
                         case when to_char(b.OPTDATE, 'yyyy-mm-dd hh24:mi') between @p1 and @p2 then '1' else '0' end BECURR
                  from (select HEATNO, SHIFTCODE, OPTDATE, STEELWGT from STL_BOF_OPTINFO where to_char(OPTDATE, 'yyyy-mm-dd') between @p3 and @p4
                        union all
                        select HEATNO, SHIFTCODE, OPTDATE, STEELWGT from J#STL_BOF_OPTINFO where to_char(OPTDATE, 'yyyy-mm-dd') between @p5 and @p6) b
                  left join (select CHARGE_NO, sum(SLAB_WGT) / 1000 CPL from TBG02_SLAB_COMM
                             where SLAB_CUT_DTIME between @p7 and @p8 group by CHARGE_NO) s on s.CHARGE_NO = b.HEATNO
                  order by b.OPTDATE",
            // reportDaily: each unit's first record of every heat in the month (@p3..@p6, as
            // above) with its unit, crew and BECURR for the period @p1..@p2; the converters' also
            // with the charge (TSL hot metal, STL pig iron, FGL scrap, t).
            ["proc_GetBOFInfo_CEF.Query"] =
                @"select HEATNO, STATIONCODE, substr(SHIFTCODE, 2, 1) SHIFTCODE, nvl(IRONPOTWGT, 0) TSL, nvl(PIGIRONWGT, 0) STL, nvl(WSTEELWGT, 0) FGL,
                         case when to_char(OPTDATE, 'yyyy-mm-dd hh24:mi') between @p1 and @p2 then '1' else '0' end BECURR
                  from (select t.*, row_number() over (partition by t.HEATNO order by t.OPTDATE) XH
                        from (select * from STL_BOF_OPTINFO where to_char(OPTDATE, 'yyyy-mm-dd') between @p3 and @p4
                              union all
                              select * from J#STL_BOF_OPTINFO where to_char(OPTDATE, 'yyyy-mm-dd') between @p5 and @p6) t) u
                  where XH = 1",
            ["proc_GetLFSInfo_CEF.Query"] =
                @"select HEATNO, STATIONCODE, substr(SHIFTCODE, 2, 1) SHIFTCODE,
                         case when to_char(OPTDATE, 'yyyy-mm-dd hh24:mi') between @p1 and @p2 then '1' else '0' end BECURR
                  from (select t.*, row_number() over (partition by t.HEATNO order by t.OPTDATE) XH
                        from (select * from STL_LFS_OPTINFO where to_char(OPTDATE, 'yyyy-mm-dd') between @p3 and @p4
                              union all
                              select * from J#STL_LFS_OPTINFO where to_char(OPTDATE, 'yyyy-mm-dd') between @p5 and @p6) t) u
                  where XH = 1",
            ["proc_GetCCMInfo_CEF.Query"] =
                @"select HEATNO, STATIONCODE, substr(SHIFTCODE, 2, 1) SHIFTCODE,
                         case when to_char(OPTDATE, 'yyyy-mm-dd hh24:mi') between @p1 and @p2 then '1' else '0' end BECURR
                  from (select t.*, row_number() over (partition by t.HEATNO order by t.OPTDATE) XH
                        from (select * from STL_CCM_OPTINFO where to_char(OPTDATE, 'yyyy-mm-dd') between @p3 and @p4
                              union all
                              select * from J#STL_CCM_OPTINFO where to_char(OPTDATE, 'yyyy-mm-dd') between @p5 and @p6) t) u
                  where XH = 1",
            // reportBOF_Daily: the converter heats of the range (@p3..@p6: its first and last day,
            // 'yyyy-MM-dd', for the table and its history twin) with their crew (second character
            // of the shift code), good steel (GSL, t), caster (STATIONCODE), the weight of their
            // slabs cut on the days @p7..@p8 (CPL, t) and BECURR '1' for those made in the day
            // window @p1..@p2 ('yyyy-MM-dd HH:mm').
            ["reportBOF.Query"] =
                @"select b.HEATNO, c.STATIONCODE, substr(b.SHIFTCODE, 2, 1) SHIFTCODE, nvl(b.STEELWGT, 0) GSL, nvl(s.CPL, 0) CPL,
                         case when to_char(b.OPTDATE, 'yyyy-mm-dd hh24:mi') between @p1 and @p2 then '1' else '0' end BECURR
                  from (select HEATNO, SHIFTCODE, OPTDATE, STEELWGT from STL_BOF_OPTINFO where to_char(OPTDATE, 'yyyy-mm-dd') between @p3 and @p4
                        union all
                        select HEATNO, SHIFTCODE, OPTDATE, STEELWGT from J#STL_BOF_OPTINFO where to_char(OPTDATE, 'yyyy-mm-dd') between @p5 and @p6) b
                  left join (select HEATNO, min(STATIONCODE) STATIONCODE
                             from (select HEATNO, STATIONCODE from STL_CCM_OPTINFO union all select HEATNO, STATIONCODE from J#STL_CCM_OPTINFO) t
                             group by HEATNO) c on c.HEATNO = b.HEATNO
                  left join (select CHARGE_NO, sum(SLAB_WGT) / 1000 CPL from TBG02_SLAB_COMM
                             where substr(SLAB_CUT_DTIME, 1, 8) between replace(@p7, '-', '') and replace(@p8, '-', '') group by CHARGE_NO) s on s.CHARGE_NO = b.HEATNO
                  order by b.OPTDATE",
            // reportBOF_Daily: the converters' first record of every heat in the range (@p3..@p6,
            // as above) with converter, crew, BECURR for the day window @p1..@p2, the charge (TSL
            // hot metal, HLL returned hot metal, FGL scrap, STL pig iron, HJL alloy, t) and the
            // work time (TIME, min).
            ["proc_GetBOFInfo.Query"] =
                @"select HEATNO, STATIONCODE, substr(SHIFTCODE, 2, 1) SHIFTCODE, nvl(IRONPOTWGT, 0) TSL, nvl(RETURNIRONWGT, 0) HLL,
                         nvl(WSTEELWGT, 0) FGL, nvl(PIGIRONWGT, 0) STL, nvl(ALLOYWGT, 0) HJL, nvl(OPTTIME, 0) as TIME,
                         case when to_char(OPTDATE, 'yyyy-mm-dd hh24:mi') between @p1 and @p2 then '1' else '0' end BECURR
                  from (select t.*, row_number() over (partition by t.HEATNO order by t.OPTDATE) XH
                        from (select * from STL_BOF_OPTINFO where to_char(OPTDATE, 'yyyy-mm-dd') between @p3 and @p4
                              union all
                              select * from J#STL_BOF_OPTINFO where to_char(OPTDATE, 'yyyy-mm-dd') between @p5 and @p6) t) u
                  where XH = 1",
            // reportBOF_Daily: the first RH treatment of every heat in the window @p3..@p6
            // ('yyyy-MM-dd', table and history twin), under the heat's converter (STATIONCODE),
            // with BECURR for @p1..@p2 and what the RH adds to the converter's figures: its alloy
            // (HJL, t); no charge and no converter time.
            ["proc_GetBOFInfo_RHS.Query"] =
                @"select r.HEATNO, b.STATIONCODE, substr(r.SHIFTCODE, 2, 1) SHIFTCODE, 0 TSL, 0 HLL, 0 FGL, 0 STL, nvl(r.ALLOYWGT, 0) HJL, 0 as TIME,
                         case when to_char(r.OPTDATE, 'yyyy-mm-dd hh24:mi') between @p1 and @p2 then '1' else '0' end BECURR
                  from (select t.*, row_number() over (partition by t.HEATNO order by t.OPTDATE) XH
                        from (select * from STL_RHS_OPTINFO where to_char(OPTDATE, 'yyyy-mm-dd') between @p3 and @p4
                              union all
                              select * from J#STL_RHS_OPTINFO where to_char(OPTDATE, 'yyyy-mm-dd') between @p5 and @p6) t) r
                  join (select HEATNO, min(STATIONCODE) STATIONCODE
                        from (select HEATNO, STATIONCODE from STL_BOF_OPTINFO union all select HEATNO, STATIONCODE from J#STL_BOF_OPTINFO) t
                        group by HEATNO) b on b.HEATNO = r.HEATNO
                  where r.XH = 1",
            // reportCCM_AddN: the caster heats of table {0} where {1} and of its J# history {2} where
            // {3} (the query's range) whose plan (t) was made in the months {5}, with the crew
            // (SHIFTCODE's second character), BECURR '1' for those of the period {4}, and the N of the
            // heat's last caster (CC) assay (F_N) and of its last assay before the caster (N).
            ["reportCCM_AddN.Select"] =
                @"select o.HEATNO, o.STATIONCODE, substr(o.SHIFTCODE, 2, 1) SHIFTCODE, case when {4} then '1' else '0' end BECURR, a.F_N, a.N
                  from (select * from {0} where {1} union select * from J#{2} where {3}) o
                  left join (select HEATNO, max(case when CC = 1 then N end) F_N, max(case when CC = 0 then N end) N
                             from (select HEATNO, N, CC, row_number() over (partition by HEATNO, CC order by ASSAYDATE desc) XH
                                   from (select x.*, case when upper(substr(x.ASSAYTYPECODE, 1, 2)) = 'CC' then 1 else 0 end CC
                                         from (select * from STL_CHEMELEMENT union select * from J#STL_CHEMELEMENT) x) y) z
                             where XH = 1 group by HEATNO) a on a.HEATNO = o.HEATNO
                  where exists (select 1 from STL_HEAT_PLAN t where t.HEATNO = o.HEATNO and {5})
                  order by o.HEATNO",
            // reportCCM_AddN: the N assays of the heats, {0} and {1} the heat condition on the table
            // and its J# history; the last assay of a heat comes last.
            ["reportStl_Chemelement.Select"] =
                @"select HEATNO, STEELNAME, N
                  from (select * from STL_CHEMELEMENT where {0} union select * from J#STL_CHEMELEMENT where {1}) c
                  order by HEATNO, ASSAYDATE",
            // reportCCM_AddN: the chemistry standards of the grades; {0} is the condition on t1.STEEL.
            ["reportScm_Standard_Chem.Select"] =
                @"select t1.STEEL STEELNAME, t1.ELENAME, t1.STDMIN, t1.STDMAX
                  from SCM_STANDARD_CHEM t1 where {0} order by t1.STEEL, t1.ELENAME",

            // reportOneOrTwoCCMData: the caster records of the heats in a date range (@p1 the first day,
            // @p2 the day after the last), filtered when not empty by the caster (@p3 "1" = station 01,
            // "2" = 02), steel (@p4), team (@p5, first shift code digit), crew (@p6, second digit) and
            // heat number (@p7, its start); the tundish measurements of a heat (up to six, by time) as
            // TIME_n/TP_n and the strands' speeds SnPEED_1/SnPEED_2. A heat whose CAST_ID is 1 shows
            // its MOULDNO less one, as its save stores the number shown plus one.
            ["frmCCM_Data.select"] =
                @"select t.HEATNO, t.PLANSTEEL, t.SHIFTCODE, t.STATIONCODE, to_char(t.OPTDATE, 'yyyy-mm-dd') OPTDISP,
                         case when t.CAST_ID = '1' then t.MOULDNO - 1 else t.MOULDNO end MOULDNO,
                         substr(t.BALESTARTTIME, 12, 8) BALESTARTTIME, substr(t.BALEENDTIME, 12, 8) BALEENDTIME,
                         substr(t.BALEPFTIME, 12, 8) BALEPFTIME, substr(t.BALELEAVETIME, 12, 8) BALELEAVETIME,
                         substr(t.MWRASTARPTIME, 12, 8) MWRASTARPTIME, t.PFBALETEMPT, t.JGWGT, t.LMLTEMPT, t.OVERHEAT, t.POTNO,
                         t.PLAN_LINES, t.LEN_1, t.LEN_2, t.BALEFLOWFLAG, t.MOULDSTOVENUM, t.CRYSTALLIZERTIMES1, t.CRYSTALLIZERTIMES2,
                         t.RKL, t.PCL, t.PCBL, t.LJPCL,
                         t.OPTPERSONNEL, t.MEMO, t.WATERMETERNO, t.COVERINGSLAG, t.ARPRE_S1, t.ARPRE_S2,
                         t.UPWATERPRE_S1, t.UPWATERPRE_S2, t.WATERCHAGE_S1, t.WATERCHAGE_S2, t.LIQFLUCT_S1,
                         t.LIQFLUCT_S2, t.CLOSESTEEL, t.STEELSTICK_S1, t.STEELSTICK_S2, t.BIASFLOW_S1,
                         t.BIASFLOW_S2, t.BALEISDOWN, t.RHYTHMFAST, t.TEMPT_HIGH, t.TEMPT_LOW, t.NOTICE_S1,
                         t.NOTICE_S2, t.JJQSLKN_S1, t.JJQSLKW_S1, t.JJQSLZZ_S1, t.JJQSLZY_S1, t.JJQSWCKN_S1,
                         t.JJQSWCKW_S1, t.JJQSWCZZ_S1, t.JJQSWCZY_S1, t.JJQSLKN_S2, t.JJQSLKW_S2, t.JJQSLZZ_S2,
                         t.JJQSLZY_S2, t.JJQSWCKN_S2, t.JJQSWCKW_S2, t.JJQSWCZZ_S2, t.JJQSWCZY_S2,
                         t.BILLETCONDITION, t.MIDWGT_MIN, t.BILLETSECTION, t.BILLETSECTION2,
                         t.CRYSTALLIZERTIMES6, t.PFBALEWGT, t.BALELEAVEWGT, t.WIDTH_S1, t.WIDTH_S2, t.ISADDTOP,
                         t.TEMPT_MAX, t.TEMPT_MIN, t.LASU_MAX, t.LASU_MIN, t.LASU2_MAX, t.LASU2_MIN,
                         t.CRYSTALLIZERID, t.CRYSTALLIZERID2, t.CRYSTALLIZERID3, t.CRYSTALLIZERID4, t.CAST_ID,
                         t.S1_JJQ_WGT, t.S2_JJQ_WGT, t.S1_LD_WGT, t.S2_LD_WGT, t.TUNDISH1_RESIDUEWGT,
                         t.TUNDISH2_RESIDUEWGT, t.TG_FAC, t.SK_FAC, t.JCDJ, t.MWRAPTNO, t.S1_ALERT, t.S2_ALERT,
                         t.RESIDUETHICKNESS, m.TIME_1, m.TP_1, m.S1PEED_1, m.S1PEED_2, m.TIME_2, m.TP_2,
                         m.S2PEED_1, m.S2PEED_2, m.TIME_3, m.TP_3, m.S3PEED_1, m.S3PEED_2, m.TIME_4, m.TP_4,
                         m.S4PEED_1, m.S4PEED_2, m.TIME_5, m.TP_5, m.S5PEED_1, m.S5PEED_2, m.TIME_6, m.TP_6,
                         m.S6PEED_1, m.S6PEED_2
                    from STL_CCM_OPTINFO t
                    left join (select HEATNO,
                           max(case when RN = 1 then substr(TEMPTTIME, 12, 5) end) TIME_1, max(case when RN = 1 then TEMPT end) TP_1,
                           max(case when RN = 1 then SPEED_S1 end) S1PEED_1, max(case when RN = 1 then SPEED_S2 end) S1PEED_2,
                           max(case when RN = 2 then substr(TEMPTTIME, 12, 5) end) TIME_2, max(case when RN = 2 then TEMPT end) TP_2,
                           max(case when RN = 2 then SPEED_S1 end) S2PEED_1, max(case when RN = 2 then SPEED_S2 end) S2PEED_2,
                           max(case when RN = 3 then substr(TEMPTTIME, 12, 5) end) TIME_3, max(case when RN = 3 then TEMPT end) TP_3,
                           max(case when RN = 3 then SPEED_S1 end) S3PEED_1, max(case when RN = 3 then SPEED_S2 end) S3PEED_2,
                           max(case when RN = 4 then substr(TEMPTTIME, 12, 5) end) TIME_4, max(case when RN = 4 then TEMPT end) TP_4,
                           max(case when RN = 4 then SPEED_S1 end) S4PEED_1, max(case when RN = 4 then SPEED_S2 end) S4PEED_2,
                           max(case when RN = 5 then substr(TEMPTTIME, 12, 5) end) TIME_5, max(case when RN = 5 then TEMPT end) TP_5,
                           max(case when RN = 5 then SPEED_S1 end) S5PEED_1, max(case when RN = 5 then SPEED_S2 end) S5PEED_2,
                           max(case when RN = 6 then substr(TEMPTTIME, 12, 5) end) TIME_6, max(case when RN = 6 then TEMPT end) TP_6,
                           max(case when RN = 6 then SPEED_S1 end) S6PEED_1, max(case when RN = 6 then SPEED_S2 end) S6PEED_2
                            from (select a.*, row_number() over (partition by HEATNO order by TEMPTTIME) RN from STL_CCM_TEMPT a) b
                           group by HEATNO) m on m.HEATNO = t.HEATNO
                   where t.OPTDATE >= to_date(@p1, 'yyyy-mm-dd') and t.OPTDATE < to_date(@p2, 'yyyy-mm-dd')
                     and (@p3 = '' or t.STATIONCODE = '0' || @p3) and (@p4 = '' or t.PLANSTEEL = @p4)
                     and (@p5 = '' or substr(t.SHIFTCODE, 1, 1) = @p5) and (@p6 = '' or substr(t.SHIFTCODE, 2, 1) = @p6)
                     and (@p7 = '' or t.HEATNO like @p7 || '%')
                   order by t.OPTDATE, t.HEATNO",

            // reportOneOrTwoCCMData Save: does the heat have a caster record (@p1 the heat number).
            ["frmCCM_Query.select"] =
                @"select HEATNO from STL_CCM_OPTINFO where HEATNO = @p1",

            // reportOneOrTwoCCMData Save: the 76 values of its edited row (@p1..@p76, empty = null, but
            // the tundish residue weights @p68, @p69 keep the stored ones when empty) into the heat's
            // record (@p77 the heat number); Update2 adds the record where none is.
            ["frmCCM_Update.select"] =
                @"update STL_CCM_OPTINFO
                     set OPTPERSONNEL = nullif(@p1, ''), MEMO = nullif(@p2, ''), WATERMETERNO = nullif(@p3, ''),
                         COVERINGSLAG = nullif(@p4, ''), ARPRE_S1 = nullif(@p5, ''), ARPRE_S2 = nullif(@p6, ''),
                         UPWATERPRE_S1 = nullif(@p7, ''), UPWATERPRE_S2 = nullif(@p8, ''),
                         WATERCHAGE_S1 = nullif(@p9, ''), WATERCHAGE_S2 = nullif(@p10, ''),
                         LIQFLUCT_S1 = nullif(@p11, ''), LIQFLUCT_S2 = nullif(@p12, ''),
                         CLOSESTEEL = nullif(@p13, ''), STEELSTICK_S1 = nullif(@p14, ''),
                         STEELSTICK_S2 = nullif(@p15, ''), BIASFLOW_S1 = nullif(@p16, ''),
                         BIASFLOW_S2 = nullif(@p17, ''), BALEISDOWN = nullif(@p18, ''),
                         RHYTHMFAST = nullif(@p19, ''), TEMPT_HIGH = nullif(@p20, ''),
                         TEMPT_LOW = nullif(@p21, ''), NOTICE_S1 = nullif(@p22, ''),
                         NOTICE_S2 = nullif(@p23, ''), JJQSLKN_S1 = nullif(@p24, ''),
                         JJQSLKW_S1 = nullif(@p25, ''), JJQSLZZ_S1 = nullif(@p26, ''),
                         JJQSLZY_S1 = nullif(@p27, ''), JJQSWCKN_S1 = nullif(@p28, ''),
                         JJQSWCKW_S1 = nullif(@p29, ''), JJQSWCZZ_S1 = nullif(@p30, ''),
                         JJQSWCZY_S1 = nullif(@p31, ''), JJQSLKN_S2 = nullif(@p32, ''),
                         JJQSLKW_S2 = nullif(@p33, ''), JJQSLZZ_S2 = nullif(@p34, ''),
                         JJQSLZY_S2 = nullif(@p35, ''), JJQSWCKN_S2 = nullif(@p36, ''),
                         JJQSWCKW_S2 = nullif(@p37, ''), JJQSWCZZ_S2 = nullif(@p38, ''),
                         JJQSWCZY_S2 = nullif(@p39, ''), BILLETCONDITION = nullif(@p40, ''),
                         MIDWGT_MIN = nullif(@p41, ''), BILLETSECTION = nullif(@p42, ''),
                         BILLETSECTION2 = nullif(@p43, ''), CRYSTALLIZERTIMES6 = nullif(@p44, ''),
                         PFBALEWGT = nullif(@p45, '')::numeric, BALELEAVEWGT = nullif(@p46, '')::numeric,
                         WIDTH_S1 = nullif(@p47, ''), WIDTH_S2 = nullif(@p48, ''), ISADDTOP = nullif(@p49, ''),
                         TEMPT_MAX = nullif(@p50, ''), TEMPT_MIN = nullif(@p51, ''), LASU_MAX = nullif(@p52, ''),
                         LASU_MIN = nullif(@p53, ''), SHIFTCODE = nullif(@p54, ''), PLANSTEEL = nullif(@p55, ''),
                         LASU2_MAX = nullif(@p56, ''), LASU2_MIN = nullif(@p57, ''),
                         CRYSTALLIZERID = nullif(@p58, ''), CRYSTALLIZERID2 = nullif(@p59, ''),
                         CRYSTALLIZERID3 = nullif(@p60, ''), CRYSTALLIZERID4 = nullif(@p61, ''),
                         MOULDNO = nullif(@p62, '')::numeric, CAST_ID = nullif(@p63, ''),
                         S1_JJQ_WGT = nullif(@p64, ''), S2_JJQ_WGT = nullif(@p65, ''),
                         S1_LD_WGT = nullif(@p66, ''), S2_LD_WGT = nullif(@p67, ''),
                         TUNDISH1_RESIDUEWGT = coalesce(nullif(@p68, ''), TUNDISH1_RESIDUEWGT),
                         TUNDISH2_RESIDUEWGT = coalesce(nullif(@p69, ''), TUNDISH2_RESIDUEWGT),
                         TG_FAC = nullif(@p70, ''), SK_FAC = nullif(@p71, ''), JCDJ = nullif(@p72, ''),
                         MWRAPTNO = nullif(@p73, ''), S1_ALERT = nullif(@p74, ''), S2_ALERT = nullif(@p75, ''),
                         RESIDUETHICKNESS = nullif(@p76, '')::numeric
                   where HEATNO = @p77",
            ["frmCCM_Update2.select"] =
                @"insert into STL_CCM_OPTINFO (OPTPERSONNEL, MEMO, WATERMETERNO, COVERINGSLAG, ARPRE_S1, ARPRE_S2, UPWATERPRE_S1,
                         UPWATERPRE_S2, WATERCHAGE_S1, WATERCHAGE_S2, LIQFLUCT_S1, LIQFLUCT_S2, CLOSESTEEL,
                         STEELSTICK_S1, STEELSTICK_S2, BIASFLOW_S1, BIASFLOW_S2, BALEISDOWN, RHYTHMFAST,
                         TEMPT_HIGH, TEMPT_LOW, NOTICE_S1, NOTICE_S2, JJQSLKN_S1, JJQSLKW_S1, JJQSLZZ_S1,
                         JJQSLZY_S1, JJQSWCKN_S1, JJQSWCKW_S1, JJQSWCZZ_S1, JJQSWCZY_S1, JJQSLKN_S2, JJQSLKW_S2,
                         JJQSLZZ_S2, JJQSLZY_S2, JJQSWCKN_S2, JJQSWCKW_S2, JJQSWCZZ_S2, JJQSWCZY_S2,
                         BILLETCONDITION, MIDWGT_MIN, BILLETSECTION, BILLETSECTION2, CRYSTALLIZERTIMES6,
                         PFBALEWGT, BALELEAVEWGT, WIDTH_S1, WIDTH_S2, ISADDTOP, TEMPT_MAX, TEMPT_MIN, LASU_MAX,
                         LASU_MIN, SHIFTCODE, PLANSTEEL, LASU2_MAX, LASU2_MIN, CRYSTALLIZERID, CRYSTALLIZERID2,
                         CRYSTALLIZERID3, CRYSTALLIZERID4, MOULDNO, CAST_ID, S1_JJQ_WGT, S2_JJQ_WGT, S1_LD_WGT,
                         S2_LD_WGT, TUNDISH1_RESIDUEWGT, TUNDISH2_RESIDUEWGT, TG_FAC, SK_FAC, JCDJ, MWRAPTNO,
                         S1_ALERT, S2_ALERT, RESIDUETHICKNESS, HEATNO)
                  values (nullif(@p1, ''), nullif(@p2, ''), nullif(@p3, ''), nullif(@p4, ''), nullif(@p5, ''),
                          nullif(@p6, ''), nullif(@p7, ''), nullif(@p8, ''), nullif(@p9, ''), nullif(@p10, ''),
                          nullif(@p11, ''), nullif(@p12, ''), nullif(@p13, ''), nullif(@p14, ''),
                          nullif(@p15, ''), nullif(@p16, ''), nullif(@p17, ''), nullif(@p18, ''),
                          nullif(@p19, ''), nullif(@p20, ''), nullif(@p21, ''), nullif(@p22, ''),
                          nullif(@p23, ''), nullif(@p24, ''), nullif(@p25, ''), nullif(@p26, ''),
                          nullif(@p27, ''), nullif(@p28, ''), nullif(@p29, ''), nullif(@p30, ''),
                          nullif(@p31, ''), nullif(@p32, ''), nullif(@p33, ''), nullif(@p34, ''),
                          nullif(@p35, ''), nullif(@p36, ''), nullif(@p37, ''), nullif(@p38, ''),
                          nullif(@p39, ''), nullif(@p40, ''), nullif(@p41, ''), nullif(@p42, ''),
                          nullif(@p43, ''), nullif(@p44, ''), nullif(@p45, '')::numeric,
                          nullif(@p46, '')::numeric, nullif(@p47, ''), nullif(@p48, ''), nullif(@p49, ''),
                          nullif(@p50, ''), nullif(@p51, ''), nullif(@p52, ''), nullif(@p53, ''),
                          nullif(@p54, ''), nullif(@p55, ''), nullif(@p56, ''), nullif(@p57, ''),
                          nullif(@p58, ''), nullif(@p59, ''), nullif(@p60, ''), nullif(@p61, ''),
                          nullif(@p62, '')::numeric, nullif(@p63, ''), nullif(@p64, ''), nullif(@p65, ''),
                          nullif(@p66, ''), nullif(@p67, ''), nullif(@p68, ''), nullif(@p69, ''),
                          nullif(@p70, ''), nullif(@p71, ''), nullif(@p72, ''), nullif(@p73, ''),
                          nullif(@p74, ''), nullif(@p75, ''), nullif(@p76, '')::numeric, @p77)",
        };

        internal static string Text(string name)
        {
            string sql;
            if (!queries.TryGetValue(name, out sql))
                throw new KeyNotFoundException("No SQL is named " + name);
            return sql;
        }
    }
}
