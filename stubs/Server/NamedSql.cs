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
            // {5}); {0} is the tapping end (converter) or '', {1} marks the heats of the last day.
            ["reportAll_Flow.Query"] =
                @"select HEATNO, STATIONCODE, SHIFTCODE, case when {1} then '1' else '0' end BECURR, {0} DEALTIME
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
            // {3}, with the crew (SHIFTCODE's second character) and the N of the heat's last caster (CC)
            // assay (F_N) and of its last assay before the caster (N).
            ["reportCCM_AddN.Select"] =
                @"select t.HEATNO, t.STATIONCODE, substr(t.SHIFTCODE, 2, 1) SHIFTCODE, a.F_N, a.N
                  from (select * from {0} where {1} union select * from J#{2} where {3}) t
                  left join (select HEATNO, max(case when CC = 1 then N end) F_N, max(case when CC = 0 then N end) N
                             from (select HEATNO, N, CC, row_number() over (partition by HEATNO, CC order by ASSAYDATE desc) XH
                                   from (select x.*, case when upper(substr(x.ASSAYTYPECODE, 1, 2)) = 'CC' then 1 else 0 end CC
                                         from (select * from STL_CHEMELEMENT union select * from J#STL_CHEMELEMENT) x) y) z
                             where XH = 1 group by HEATNO) a on a.HEATNO = t.HEATNO
                  order by t.HEATNO",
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
