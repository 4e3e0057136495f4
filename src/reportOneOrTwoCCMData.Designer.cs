using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Core.Mes.Client.Common;
using System.Globalization;
using Infragistics.Win.UltraWinGrid;

namespace Core.IxvoZa.Client.Report
{
    public partial class reportOneOrTwoCCMData : frmStyleBase
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem26 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem28 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem29 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table1", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HEATNO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLANSTEEL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PFBALETEMPT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BALEPFTIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEMPT_SPEED_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Time_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TP_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("S1PEED_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEMPT_SPEED_5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Time_5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEMPT_SPEED_2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Time_2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TP_2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("S2PEED_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TP_5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("S5PEED_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BALESTARTTIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BALEENDTIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PFBALEWGT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BALELEAVEWGT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MWRASTARPTIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("使用炉数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("弯曲段");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLAN_LINES");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("到达平台");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("钢包浇注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("周期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("钢包铁水");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEMPT_SPEED_3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEMPT_SPEED_6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Time_3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TP_3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("S3PEED_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Time_6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TP_6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEMPT_SPEED_4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("S6PEED_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Time_4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TP_4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("S4PEED_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LEN_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("当炉累积长度");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BALEFLOWFLAG");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("保护套管使用");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("中包温度及拉速");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MOULDSTOVENUM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CRYSTALLIZERTIMES1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BILLETSECTION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LEN_2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CRYSTALLIZERTIMES2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Optdisp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MOULDNO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JGWGT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BALELEAVETIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CAST_ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BZ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OPTPERSONNEL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WATERMETERNO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tempt_max");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tempt_min");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lasu_max");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lasu_min");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MEMO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BILLETCONDITION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STATIONCODE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LMLTEMPT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISADDTOP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COVERINGSLAG");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CRYSTALLIZERTIMES6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MIDWGT_MIN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ARPRE_S1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UPWATERPRE_S1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WATERCHAGE_S1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIQFLUCT_S1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CLOSESTEEL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STEELSTICK_S1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BIASFLOW_S1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BALEISDOWN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RHYTHMFAST");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEMPT_HIGH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEMPT_LOW");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOTICE_S1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JJQSLKN_S1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JJQSLKW_S1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JJQSLZZ_S1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JJQSLZY_S1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JJQSWCKN_S1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JJQSWCKW_S1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JJQSWCZZ_S1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JJQSWCZY_S1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ARPRE_S2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UPWATERPRE_S2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WATERCHAGE_S2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIQFLUCT_S2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STEELSTICK_S2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BIASFLOW_S2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOTICE_S2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JJQSLKN_S2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JJQSLKW_S2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JJQSLZZ_S2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JJQSLZY_S2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JJQSWCKN_S2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JJQSWCKW_S2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JJQSWCZZ_S2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JJQSWCZY_S2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("S1PEED_2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("S2PEED_2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("S3PEED_2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("S4PEED_2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("S5PEED_2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("S6PEED_2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("billetsection2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WIDTH_S1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WIDTH_S2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lasu2_max");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lasu2_min");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("crystallizerid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("crystallizerid2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("crystallizerid3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("crystallizerid4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("S1_JJQ_WGT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("S2_JJQ_WGT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("s2_ld_wgt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("s1_ld_wgt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tg_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sk_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Potno");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JCDJ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mwraptno");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RKL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PCL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PCBL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LJPCL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("S1_ALERT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("S2_ALERT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OVERHEAT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESIDUETHICKNESS");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList5 = new Infragistics.Win.ValueList(12012188);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueList valueList6 = new Infragistics.Win.ValueList(12158063);
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueList valueList7 = new Infragistics.Win.ValueList(13234860);
            Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueList valueList8 = new Infragistics.Win.ValueList(13235344);
            Infragistics.Win.ValueListItem valueListItem27 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem30 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem31 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem32 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtHeatno = new System.Windows.Forms.TextBox();
            this.cbHeatno = new System.Windows.Forms.CheckBox();
            this.uCkEditorStatistics = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uCkEditorForFilter = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbbBB = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbbBC = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbbSteel = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbbPos = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbSteel = new System.Windows.Forms.CheckBox();
            this.ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cbPos = new System.Windows.Forms.CheckBox();
            this.cbBC = new System.Windows.Forms.CheckBox();
            this.cbBB = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dataSet1 = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataColumn36 = new System.Data.DataColumn();
            this.dataColumn37 = new System.Data.DataColumn();
            this.dataColumn38 = new System.Data.DataColumn();
            this.dataColumn39 = new System.Data.DataColumn();
            this.dataColumn41 = new System.Data.DataColumn();
            this.dataColumn42 = new System.Data.DataColumn();
            this.dataColumn43 = new System.Data.DataColumn();
            this.dataColumn47 = new System.Data.DataColumn();
            this.dataColumn48 = new System.Data.DataColumn();
            this.dataColumn49 = new System.Data.DataColumn();
            this.dataColumn50 = new System.Data.DataColumn();
            this.dataColumn51 = new System.Data.DataColumn();
            this.dataColumn52 = new System.Data.DataColumn();
            this.dataColumn53 = new System.Data.DataColumn();
            this.dataColumn54 = new System.Data.DataColumn();
            this.dataColumn55 = new System.Data.DataColumn();
            this.dataColumn56 = new System.Data.DataColumn();
            this.dataColumn57 = new System.Data.DataColumn();
            this.dataColumn58 = new System.Data.DataColumn();
            this.dataColumn59 = new System.Data.DataColumn();
            this.dataColumn60 = new System.Data.DataColumn();
            this.dataColumn70 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn71 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn32 = new System.Data.DataColumn();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataColumn35 = new System.Data.DataColumn();
            this.dataColumn40 = new System.Data.DataColumn();
            this.dataColumn44 = new System.Data.DataColumn();
            this.dataColumn45 = new System.Data.DataColumn();
            this.dataColumn46 = new System.Data.DataColumn();
            this.dataColumn61 = new System.Data.DataColumn();
            this.dataColumn62 = new System.Data.DataColumn();
            this.dataColumn63 = new System.Data.DataColumn();
            this.dataColumn64 = new System.Data.DataColumn();
            this.dataColumn65 = new System.Data.DataColumn();
            this.dataColumn66 = new System.Data.DataColumn();
            this.dataColumn67 = new System.Data.DataColumn();
            this.dataColumn68 = new System.Data.DataColumn();
            this.dataColumn69 = new System.Data.DataColumn();
            this.dataColumn72 = new System.Data.DataColumn();
            this.dataColumn73 = new System.Data.DataColumn();
            this.dataColumn74 = new System.Data.DataColumn();
            this.dataColumn75 = new System.Data.DataColumn();
            this.dataColumn76 = new System.Data.DataColumn();
            this.dataColumn77 = new System.Data.DataColumn();
            this.dataColumn78 = new System.Data.DataColumn();
            this.dataColumn79 = new System.Data.DataColumn();
            this.dataColumn80 = new System.Data.DataColumn();
            this.dataColumn81 = new System.Data.DataColumn();
            this.dataColumn82 = new System.Data.DataColumn();
            this.dataColumn83 = new System.Data.DataColumn();
            this.dataColumn84 = new System.Data.DataColumn();
            this.dataColumn85 = new System.Data.DataColumn();
            this.dataColumn86 = new System.Data.DataColumn();
            this.dataColumn87 = new System.Data.DataColumn();
            this.dataColumn88 = new System.Data.DataColumn();
            this.dataColumn89 = new System.Data.DataColumn();
            this.dataColumn90 = new System.Data.DataColumn();
            this.dataColumn91 = new System.Data.DataColumn();
            this.dataColumn92 = new System.Data.DataColumn();
            this.dataColumn93 = new System.Data.DataColumn();
            this.dataColumn94 = new System.Data.DataColumn();
            this.dataColumn95 = new System.Data.DataColumn();
            this.dataColumn96 = new System.Data.DataColumn();
            this.dataColumn97 = new System.Data.DataColumn();
            this.dataColumn98 = new System.Data.DataColumn();
            this.dataColumn99 = new System.Data.DataColumn();
            this.dataColumn100 = new System.Data.DataColumn();
            this.dataColumn101 = new System.Data.DataColumn();
            this.dataColumn102 = new System.Data.DataColumn();
            this.dataColumn103 = new System.Data.DataColumn();
            this.dataColumn104 = new System.Data.DataColumn();
            this.dataColumn105 = new System.Data.DataColumn();
            this.dataColumn106 = new System.Data.DataColumn();
            this.dataColumn107 = new System.Data.DataColumn();
            this.dataColumn108 = new System.Data.DataColumn();
            this.dataColumn109 = new System.Data.DataColumn();
            this.dataColumn110 = new System.Data.DataColumn();
            this.dataColumn111 = new System.Data.DataColumn();
            this.dataColumn112 = new System.Data.DataColumn();
            this.dataColumn113 = new System.Data.DataColumn();
            this.dataColumn114 = new System.Data.DataColumn();
            this.dataColumn115 = new System.Data.DataColumn();
            this.dataColumn116 = new System.Data.DataColumn();
            this.dataColumn117 = new System.Data.DataColumn();
            this.dataColumn118 = new System.Data.DataColumn();
            this.dataColumn119 = new System.Data.DataColumn();
            this.dataColumn120 = new System.Data.DataColumn();
            this.dataColumn121 = new System.Data.DataColumn();
            this.dataColumn122 = new System.Data.DataColumn();
            this.dataColumn123 = new System.Data.DataColumn();
            this.dataColumn124 = new System.Data.DataColumn();
            this.dataColumn125 = new System.Data.DataColumn();
            this.dataColumn126 = new System.Data.DataColumn();
            this.dataColumn127 = new System.Data.DataColumn();
            this.dataColumn128 = new System.Data.DataColumn();
            this.dataColumn129 = new System.Data.DataColumn();
            this.dataColumn130 = new System.Data.DataColumn();
            this.dataColumn131 = new System.Data.DataColumn();
            this.dataColumn132 = new System.Data.DataColumn();
            this.dataColumn133 = new System.Data.DataColumn();
            this.dataColumn134 = new System.Data.DataColumn();
            this.dataColumn135 = new System.Data.DataColumn();
            this.dataColumn136 = new System.Data.DataColumn();
            this.dataColumn137 = new System.Data.DataColumn();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dataColumn138 = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCkEditorStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCkEditorForFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSteel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.txtHeatno);
            this.ultraGroupBox1.Controls.Add(this.cbHeatno);
            this.ultraGroupBox1.Controls.Add(this.uCkEditorStatistics);
            this.ultraGroupBox1.Controls.Add(this.uCkEditorForFilter);
            this.ultraGroupBox1.Controls.Add(this.cbbBB);
            this.ultraGroupBox1.Controls.Add(this.cbbBC);
            this.ultraGroupBox1.Controls.Add(this.cbbSteel);
            this.ultraGroupBox1.Controls.Add(this.cbbPos);
            this.ultraGroupBox1.Controls.Add(this.cbSteel);
            this.ultraGroupBox1.Controls.Add(this.ultraDateTimeEditor2);
            this.ultraGroupBox1.Controls.Add(this.ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.cbPos);
            this.ultraGroupBox1.Controls.Add(this.cbBC);
            this.ultraGroupBox1.Controls.Add(this.cbBB);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(1163, 52);
            this.ultraGroupBox1.TabIndex = 1;
            // 
            // txtHeatno
            // 
            this.txtHeatno.Location = new System.Drawing.Point(381, 16);
            this.txtHeatno.Name = "txtHeatno";
            this.txtHeatno.Size = new System.Drawing.Size(87, 21);
            this.txtHeatno.TabIndex = 293;
            // 
            // cbHeatno
            // 
            this.cbHeatno.AutoSize = true;
            this.cbHeatno.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbHeatno.Location = new System.Drawing.Point(330, 18);
            this.cbHeatno.Name = "cbHeatno";
            this.cbHeatno.Size = new System.Drawing.Size(45, 16);
            this.cbHeatno.TabIndex = 292;
            this.cbHeatno.Text = "炉号";
            this.cbHeatno.UseVisualStyleBackColor = true;
            this.cbHeatno.CheckedChanged += new System.EventHandler(this.cbHeatno_CheckedChanged);
            // 
            // uCkEditorStatistics
            // 
            appearance1.BackColor = System.Drawing.Color.LimeGreen;
            appearance1.TextVAlignAsString = "Middle";
            this.uCkEditorStatistics.Appearance = appearance1;
            this.uCkEditorStatistics.BackColor = System.Drawing.Color.LimeGreen;
            this.uCkEditorStatistics.BackColorInternal = System.Drawing.Color.Transparent;
            this.uCkEditorStatistics.Location = new System.Drawing.Point(1038, 16);
            this.uCkEditorStatistics.Name = "uCkEditorStatistics";
            this.uCkEditorStatistics.Size = new System.Drawing.Size(46, 20);
            this.uCkEditorStatistics.TabIndex = 291;
            this.uCkEditorStatistics.Text = "汇总";
            this.uCkEditorStatistics.CheckedChanged += new System.EventHandler(this.uCkEditorStatistics_CheckedChanged);
            // 
            // uCkEditorForFilter
            // 
            appearance2.BackColor = System.Drawing.Color.LimeGreen;
            appearance2.TextVAlignAsString = "Middle";
            this.uCkEditorForFilter.Appearance = appearance2;
            this.uCkEditorForFilter.BackColor = System.Drawing.Color.LimeGreen;
            this.uCkEditorForFilter.BackColorInternal = System.Drawing.Color.Transparent;
            this.uCkEditorForFilter.Location = new System.Drawing.Point(973, 16);
            this.uCkEditorForFilter.Name = "uCkEditorForFilter";
            this.uCkEditorForFilter.Size = new System.Drawing.Size(46, 20);
            this.uCkEditorForFilter.TabIndex = 290;
            this.uCkEditorForFilter.Text = "过滤";
            this.uCkEditorForFilter.CheckedChanged += new System.EventHandler(this.uCkEditorForFilter_CheckedChanged);
            // 
            // cbbBB
            // 
            appearance3.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance3.BorderColor = System.Drawing.Color.Black;
            this.cbbBB.Appearance = appearance3;
            this.cbbBB.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cbbBB.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbbBB.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            valueListItem17.DataValue = "1";
            valueListItem17.DisplayText = "甲";
            valueListItem18.DataValue = "2";
            valueListItem18.DisplayText = "乙";
            valueListItem19.DataValue = "3";
            valueListItem19.DisplayText = "丙";
            valueListItem20.DataValue = "4";
            valueListItem20.DisplayText = "丁";
            this.cbbBB.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem17,
            valueListItem18,
            valueListItem19,
            valueListItem20});
            this.cbbBB.Location = new System.Drawing.Point(902, 17);
            this.cbbBB.Name = "cbbBB";
            this.cbbBB.Size = new System.Drawing.Size(50, 19);
            this.cbbBB.TabIndex = 287;
            this.cbbBB.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // cbbBC
            // 
            appearance5.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance5.BorderColor = System.Drawing.Color.Black;
            this.cbbBC.Appearance = appearance5;
            this.cbbBC.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cbbBC.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbbBC.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            valueListItem24.DataValue = "1";
            valueListItem24.DisplayText = "早";
            valueListItem25.DataValue = "2";
            valueListItem25.DisplayText = "中";
            valueListItem26.DataValue = "3";
            valueListItem26.DisplayText = "晚";
            this.cbbBC.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem24,
            valueListItem25,
            valueListItem26});
            this.cbbBC.Location = new System.Drawing.Point(792, 17);
            this.cbbBC.Name = "cbbBC";
            this.cbbBC.Size = new System.Drawing.Size(50, 19);
            this.cbbBC.TabIndex = 286;
            this.cbbBC.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // cbbSteel
            // 
            appearance6.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance6.BorderColor = System.Drawing.Color.Black;
            this.cbbSteel.Appearance = appearance6;
            this.cbbSteel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cbbSteel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbSteel.Location = new System.Drawing.Point(654, 17);
            this.cbbSteel.Name = "cbbSteel";
            this.cbbSteel.Size = new System.Drawing.Size(79, 19);
            this.cbbSteel.TabIndex = 285;
            this.cbbSteel.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // cbbPos
            // 
            appearance14.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance14.BorderColor = System.Drawing.Color.Black;
            this.cbbPos.Appearance = appearance14;
            this.cbbPos.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cbbPos.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbbPos.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            valueListItem28.DataValue = "1";
            valueListItem28.DisplayText = "6#连铸";
            valueListItem29.DataValue = "2";
            valueListItem29.DisplayText = "5#连铸";
            this.cbbPos.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem28,
            valueListItem29});
            this.cbbPos.Location = new System.Drawing.Point(522, 17);
            this.cbbPos.Name = "cbbPos";
            this.cbbPos.Size = new System.Drawing.Size(75, 19);
            this.cbbPos.TabIndex = 284;
            this.cbbPos.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // cbSteel
            // 
            this.cbSteel.AutoSize = true;
            this.cbSteel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSteel.Location = new System.Drawing.Point(607, 18);
            this.cbSteel.Name = "cbSteel";
            this.cbSteel.Size = new System.Drawing.Size(45, 16);
            this.cbSteel.TabIndex = 5;
            this.cbSteel.Text = "钢种";
            this.cbSteel.UseVisualStyleBackColor = true;
            this.cbSteel.CheckedChanged += new System.EventHandler(this.cbSteel_CheckedChanged);
            // 
            // ultraDateTimeEditor2
            // 
            this.ultraDateTimeEditor2.FormatProvider = new System.Globalization.CultureInfo("en-US");
            this.ultraDateTimeEditor2.FormatString = "yyyy-MM-dd";
            this.ultraDateTimeEditor2.Location = new System.Drawing.Point(229, 17);
            this.ultraDateTimeEditor2.MaskInput = "yyyy-mm-dd";
            this.ultraDateTimeEditor2.Name = "ultraDateTimeEditor2";
            this.ultraDateTimeEditor2.Nullable = false;
            this.ultraDateTimeEditor2.Size = new System.Drawing.Size(95, 19);
            this.ultraDateTimeEditor2.TabIndex = 2;
            this.ultraDateTimeEditor2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraDateTimeEditor1
            // 
            this.ultraDateTimeEditor1.FormatProvider = new System.Globalization.CultureInfo("en-US");
            this.ultraDateTimeEditor1.FormatString = "yyyy-MM-dd";
            this.ultraDateTimeEditor1.Location = new System.Drawing.Point(107, 17);
            this.ultraDateTimeEditor1.MaskInput = "yyyy-mm-dd";
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.Nullable = false;
            this.ultraDateTimeEditor1.Size = new System.Drawing.Size(95, 19);
            this.ultraDateTimeEditor1.TabIndex = 1;
            this.ultraDateTimeEditor1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // cbPos
            // 
            this.cbPos.AutoSize = true;
            this.cbPos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbPos.Location = new System.Drawing.Point(474, 18);
            this.cbPos.Name = "cbPos";
            this.cbPos.Size = new System.Drawing.Size(45, 16);
            this.cbPos.TabIndex = 3;
            this.cbPos.Text = "铸机";
            this.cbPos.UseVisualStyleBackColor = true;
            this.cbPos.CheckedChanged += new System.EventHandler(this.cbPos_CheckedChanged);
            // 
            // cbBC
            // 
            this.cbBC.AutoSize = true;
            this.cbBC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbBC.Location = new System.Drawing.Point(746, 18);
            this.cbBC.Name = "cbBC";
            this.cbBC.Size = new System.Drawing.Size(45, 16);
            this.cbBC.TabIndex = 7;
            this.cbBC.Text = "班次";
            this.cbBC.UseVisualStyleBackColor = true;
            this.cbBC.CheckedChanged += new System.EventHandler(this.cbBC_CheckedChanged);
            // 
            // cbBB
            // 
            this.cbBB.AutoSize = true;
            this.cbBB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbBB.Location = new System.Drawing.Point(854, 18);
            this.cbBB.Name = "cbBB";
            this.cbBB.Size = new System.Drawing.Size(45, 16);
            this.cbBB.TabIndex = 9;
            this.cbBB.Text = "班别";
            this.cbBB.UseVisualStyleBackColor = true;
            this.cbBB.CheckedChanged += new System.EventHandler(this.cbBB_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(207, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "到";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "查询时间　从";
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = " ";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn29,
            this.dataColumn30,
            this.dataColumn34,
            this.dataColumn36,
            this.dataColumn37,
            this.dataColumn38,
            this.dataColumn39,
            this.dataColumn41,
            this.dataColumn42,
            this.dataColumn43,
            this.dataColumn47,
            this.dataColumn48,
            this.dataColumn49,
            this.dataColumn50,
            this.dataColumn51,
            this.dataColumn52,
            this.dataColumn53,
            this.dataColumn54,
            this.dataColumn55,
            this.dataColumn56,
            this.dataColumn57,
            this.dataColumn58,
            this.dataColumn59,
            this.dataColumn60,
            this.dataColumn70,
            this.dataColumn1,
            this.dataColumn71,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn25,
            this.dataColumn26,
            this.dataColumn31,
            this.dataColumn32,
            this.dataColumn33,
            this.dataColumn35,
            this.dataColumn40,
            this.dataColumn44,
            this.dataColumn45,
            this.dataColumn46,
            this.dataColumn61,
            this.dataColumn62,
            this.dataColumn63,
            this.dataColumn64,
            this.dataColumn65,
            this.dataColumn66,
            this.dataColumn67,
            this.dataColumn68,
            this.dataColumn69,
            this.dataColumn72,
            this.dataColumn73,
            this.dataColumn74,
            this.dataColumn75,
            this.dataColumn76,
            this.dataColumn77,
            this.dataColumn78,
            this.dataColumn79,
            this.dataColumn80,
            this.dataColumn81,
            this.dataColumn82,
            this.dataColumn83,
            this.dataColumn84,
            this.dataColumn85,
            this.dataColumn86,
            this.dataColumn87,
            this.dataColumn88,
            this.dataColumn89,
            this.dataColumn90,
            this.dataColumn91,
            this.dataColumn92,
            this.dataColumn93,
            this.dataColumn94,
            this.dataColumn95,
            this.dataColumn96,
            this.dataColumn97,
            this.dataColumn98,
            this.dataColumn99,
            this.dataColumn100,
            this.dataColumn101,
            this.dataColumn102,
            this.dataColumn103,
            this.dataColumn104,
            this.dataColumn105,
            this.dataColumn106,
            this.dataColumn107,
            this.dataColumn108,
            this.dataColumn109,
            this.dataColumn110,
            this.dataColumn111,
            this.dataColumn112,
            this.dataColumn113,
            this.dataColumn114,
            this.dataColumn115,
            this.dataColumn116,
            this.dataColumn117,
            this.dataColumn118,
            this.dataColumn119,
            this.dataColumn120,
            this.dataColumn121,
            this.dataColumn122,
            this.dataColumn123,
            this.dataColumn124,
            this.dataColumn125,
            this.dataColumn126,
            this.dataColumn127,
            this.dataColumn128,
            this.dataColumn129,
            this.dataColumn130,
            this.dataColumn131,
            this.dataColumn132,
            this.dataColumn133,
            this.dataColumn134,
            this.dataColumn135,
            this.dataColumn136,
            this.dataColumn137,
            this.dataColumn138});
            this.dataTable1.TableName = "Table1";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "炉号";
            this.dataColumn2.ColumnName = "HEATNO";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "钢种";
            this.dataColumn3.ColumnName = "PLANSTEEL";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "温度";
            this.dataColumn4.ColumnName = "PFBALETEMPT";
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "时间";
            this.dataColumn5.ColumnName = "BALEPFTIME";
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "第1次测温";
            this.dataColumn6.ColumnName = "TEMPT_SPEED_1";
            // 
            // dataColumn14
            // 
            this.dataColumn14.Caption = "时间";
            this.dataColumn14.ColumnName = "Time_1";
            // 
            // dataColumn15
            // 
            this.dataColumn15.Caption = "温度";
            this.dataColumn15.ColumnName = "TP_1";
            // 
            // dataColumn16
            // 
            this.dataColumn16.Caption = "1流";
            this.dataColumn16.ColumnName = "S1PEED_1";
            // 
            // dataColumn17
            // 
            this.dataColumn17.Caption = "第五次测温";
            this.dataColumn17.ColumnName = "TEMPT_SPEED_5";
            // 
            // dataColumn18
            // 
            this.dataColumn18.Caption = "时间";
            this.dataColumn18.ColumnName = "Time_5";
            // 
            // dataColumn19
            // 
            this.dataColumn19.Caption = "第2次测温";
            this.dataColumn19.ColumnName = "TEMPT_SPEED_2";
            // 
            // dataColumn20
            // 
            this.dataColumn20.Caption = "时间";
            this.dataColumn20.ColumnName = "Time_2";
            // 
            // dataColumn21
            // 
            this.dataColumn21.Caption = "温度";
            this.dataColumn21.ColumnName = "TP_2";
            // 
            // dataColumn22
            // 
            this.dataColumn22.Caption = "1流";
            this.dataColumn22.ColumnName = "S2PEED_1";
            // 
            // dataColumn23
            // 
            this.dataColumn23.Caption = "温度";
            this.dataColumn23.ColumnName = "TP_5";
            // 
            // dataColumn24
            // 
            this.dataColumn24.Caption = "1流";
            this.dataColumn24.ColumnName = "S5PEED_1";
            // 
            // dataColumn27
            // 
            this.dataColumn27.Caption = "开浇时间";
            this.dataColumn27.ColumnName = "BALESTARTTIME";
            // 
            // dataColumn28
            // 
            this.dataColumn28.Caption = "停浇时间";
            this.dataColumn28.ColumnName = "BALEENDTIME";
            // 
            // dataColumn29
            // 
            this.dataColumn29.Caption = "开浇";
            this.dataColumn29.ColumnName = "PFBALEWGT";
            this.dataColumn29.DataType = typeof(double);
            // 
            // dataColumn30
            // 
            this.dataColumn30.Caption = "浇毕";
            this.dataColumn30.ColumnName = "BALELEAVEWGT";
            this.dataColumn30.DataType = typeof(double);
            // 
            // dataColumn34
            // 
            this.dataColumn34.Caption = "开浇时间";
            this.dataColumn34.ColumnName = "MWRASTARPTIME";
            // 
            // dataColumn36
            // 
            this.dataColumn36.Caption = "使用炉数";
            this.dataColumn36.ColumnName = "使用炉数";
            // 
            // dataColumn37
            // 
            this.dataColumn37.Caption = "弯曲段";
            this.dataColumn37.ColumnName = "弯曲段";
            // 
            // dataColumn38
            // 
            this.dataColumn38.Caption = "工艺路线";
            this.dataColumn38.ColumnName = "PLAN_LINES";
            // 
            // dataColumn39
            // 
            this.dataColumn39.Caption = "到达平台";
            this.dataColumn39.ColumnName = "到达平台";
            // 
            // dataColumn41
            // 
            this.dataColumn41.Caption = "钢包浇注";
            this.dataColumn41.ColumnName = "钢包浇注";
            // 
            // dataColumn42
            // 
            this.dataColumn42.Caption = "周期";
            this.dataColumn42.ColumnName = "周期";
            // 
            // dataColumn43
            // 
            this.dataColumn43.Caption = "钢包铁水";
            this.dataColumn43.ColumnName = "钢包铁水";
            // 
            // dataColumn47
            // 
            this.dataColumn47.Caption = "第三次测温";
            this.dataColumn47.ColumnName = "TEMPT_SPEED_3";
            // 
            // dataColumn48
            // 
            this.dataColumn48.Caption = "第六次测温";
            this.dataColumn48.ColumnName = "TEMPT_SPEED_6";
            // 
            // dataColumn49
            // 
            this.dataColumn49.Caption = "时间";
            this.dataColumn49.ColumnName = "Time_3";
            // 
            // dataColumn50
            // 
            this.dataColumn50.Caption = "温度";
            this.dataColumn50.ColumnName = "TP_3";
            // 
            // dataColumn51
            // 
            this.dataColumn51.Caption = "1流";
            this.dataColumn51.ColumnName = "S3PEED_1";
            // 
            // dataColumn52
            // 
            this.dataColumn52.Caption = "时间";
            this.dataColumn52.ColumnName = "Time_6";
            // 
            // dataColumn53
            // 
            this.dataColumn53.Caption = "温度";
            this.dataColumn53.ColumnName = "TP_6";
            // 
            // dataColumn54
            // 
            this.dataColumn54.Caption = "第4次测温";
            this.dataColumn54.ColumnName = "TEMPT_SPEED_4";
            // 
            // dataColumn55
            // 
            this.dataColumn55.Caption = "1流";
            this.dataColumn55.ColumnName = "S6PEED_1";
            // 
            // dataColumn56
            // 
            this.dataColumn56.Caption = "时间";
            this.dataColumn56.ColumnName = "Time_4";
            // 
            // dataColumn57
            // 
            this.dataColumn57.Caption = "温度";
            this.dataColumn57.ColumnName = "TP_4";
            // 
            // dataColumn58
            // 
            this.dataColumn58.Caption = "1流";
            this.dataColumn58.ColumnName = "S4PEED_1";
            // 
            // dataColumn59
            // 
            this.dataColumn59.Caption = "当炉浇注长度";
            this.dataColumn59.ColumnName = "LEN_1";
            // 
            // dataColumn60
            // 
            this.dataColumn60.Caption = "当炉累积长度";
            this.dataColumn60.ColumnName = "当炉累积长度";
            // 
            // dataColumn70
            // 
            this.dataColumn70.Caption = "大包是否引流";
            this.dataColumn70.ColumnName = "BALEFLOWFLAG";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "保护套管使用";
            this.dataColumn1.ColumnName = "保护套管使用";
            // 
            // dataColumn71
            // 
            this.dataColumn71.Caption = "中包温度及拉速";
            this.dataColumn71.ColumnName = "中包温度及拉速";
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "连浇次数";
            this.dataColumn7.ColumnName = "MOULDSTOVENUM";
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "结晶器";
            this.dataColumn8.ColumnName = "CRYSTALLIZERTIMES1";
            // 
            // dataColumn9
            // 
            this.dataColumn9.Caption = "断面";
            this.dataColumn9.ColumnName = "BILLETSECTION";
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "LEN_2";
            this.dataColumn10.ColumnName = "LEN_2";
            // 
            // dataColumn11
            // 
            this.dataColumn11.Caption = "CRYSTALLIZERTIMES2";
            this.dataColumn11.ColumnName = "CRYSTALLIZERTIMES2";
            // 
            // dataColumn12
            // 
            this.dataColumn12.Caption = "操作日期";
            this.dataColumn12.ColumnName = "Optdisp";
            // 
            // dataColumn13
            // 
            this.dataColumn13.Caption = "浇次号";
            this.dataColumn13.ColumnName = "MOULDNO";
            // 
            // dataColumn25
            // 
            this.dataColumn25.Caption = "浇钢";
            this.dataColumn25.ColumnName = "JGWGT";
            // 
            // dataColumn26
            // 
            this.dataColumn26.Caption = "大包下台时间";
            this.dataColumn26.ColumnName = "BALELEAVETIME";
            // 
            // dataColumn31
            // 
            this.dataColumn31.Caption = "连铸序号";
            this.dataColumn31.ColumnName = "CAST_ID";
            // 
            // dataColumn32
            // 
            this.dataColumn32.Caption = "班组";
            this.dataColumn32.ColumnName = "BZ";
            // 
            // dataColumn33
            // 
            this.dataColumn33.Caption = "班别";
            this.dataColumn33.ColumnName = "BB";
            // 
            // dataColumn35
            // 
            this.dataColumn35.Caption = "主控姓名";
            this.dataColumn35.ColumnName = "OPTPERSONNEL";
            // 
            // dataColumn40
            // 
            this.dataColumn40.Caption = "二冷水表号";
            this.dataColumn40.ColumnName = "WATERMETERNO";
            // 
            // dataColumn44
            // 
            this.dataColumn44.Caption = "最高温度(℃)";
            this.dataColumn44.ColumnName = "tempt_max";
            // 
            // dataColumn45
            // 
            this.dataColumn45.Caption = "最低温度(℃)";
            this.dataColumn45.ColumnName = "tempt_min";
            // 
            // dataColumn46
            // 
            this.dataColumn46.Caption = "S1最大拉速";
            this.dataColumn46.ColumnName = "lasu_max";
            // 
            // dataColumn61
            // 
            this.dataColumn61.Caption = "S1最小拉速";
            this.dataColumn61.ColumnName = "lasu_min";
            // 
            // dataColumn62
            // 
            this.dataColumn62.Caption = "备注";
            this.dataColumn62.ColumnName = "MEMO";
            // 
            // dataColumn63
            // 
            this.dataColumn63.Caption = "铸坯情况";
            this.dataColumn63.ColumnName = "BILLETCONDITION";
            // 
            // dataColumn64
            // 
            this.dataColumn64.Caption = "机座";
            this.dataColumn64.ColumnName = "STATIONCODE";
            // 
            // dataColumn65
            // 
            this.dataColumn65.Caption = "TL（液相线）";
            this.dataColumn65.ColumnName = "LMLTEMPT";
            // 
            // dataColumn66
            // 
            this.dataColumn66.Caption = "钢包是否加盖";
            this.dataColumn66.ColumnName = "ISADDTOP";
            // 
            // dataColumn67
            // 
            this.dataColumn67.Caption = "保护渣型号";
            this.dataColumn67.ColumnName = "COVERINGSLAG";
            // 
            // dataColumn68
            // 
            this.dataColumn68.Caption = "正常中包吨位";
            this.dataColumn68.ColumnName = "CRYSTALLIZERTIMES6";
            // 
            // dataColumn69
            // 
            this.dataColumn69.Caption = "换浇中包最低吨位";
            this.dataColumn69.ColumnName = "MIDWGT_MIN";
            // 
            // dataColumn72
            // 
            this.dataColumn72.Caption = "s1氩气压力";
            this.dataColumn72.ColumnName = "ARPRE_S1";
            // 
            // dataColumn73
            // 
            this.dataColumn73.Caption = "s1上水口压力";
            this.dataColumn73.ColumnName = "UPWATERPRE_S1";
            // 
            // dataColumn74
            // 
            this.dataColumn74.Caption = "s1换水口";
            this.dataColumn74.ColumnName = "WATERCHAGE_S1";
            // 
            // dataColumn75
            // 
            this.dataColumn75.Caption = "s1液面波动";
            this.dataColumn75.ColumnName = "LIQFLUCT_S1";
            // 
            // dataColumn76
            // 
            this.dataColumn76.Caption = "关钢水";
            this.dataColumn76.ColumnName = "CLOSESTEEL";
            // 
            // dataColumn77
            // 
            this.dataColumn77.Caption = "s1钢水粘";
            this.dataColumn77.ColumnName = "STEELSTICK_S1";
            // 
            // dataColumn78
            // 
            this.dataColumn78.Caption = "s1偏流";
            this.dataColumn78.ColumnName = "BIASFLOW_S1";
            // 
            // dataColumn79
            // 
            this.dataColumn79.Caption = "大包流不下";
            this.dataColumn79.ColumnName = "BALEISDOWN";
            // 
            // dataColumn80
            // 
            this.dataColumn80.Caption = "节奏紧";
            this.dataColumn80.ColumnName = "RHYTHMFAST";
            // 
            // dataColumn81
            // 
            this.dataColumn81.Caption = "温度高";
            this.dataColumn81.ColumnName = "TEMPT_HIGH";
            // 
            // dataColumn82
            // 
            this.dataColumn82.Caption = "温度偏低";
            this.dataColumn82.ColumnName = "TEMPT_LOW";
            // 
            // dataColumn83
            // 
            this.dataColumn83.Caption = "s1调度通知";
            this.dataColumn83.ColumnName = "NOTICE_S1";
            // 
            // dataColumn84
            // 
            this.dataColumn84.Caption = "s1结晶器水量宽内";
            this.dataColumn84.ColumnName = "JJQSLKN_S1";
            // 
            // dataColumn85
            // 
            this.dataColumn85.Caption = "s1结晶器水量宽外";
            this.dataColumn85.ColumnName = "JJQSLKW_S1";
            // 
            // dataColumn86
            // 
            this.dataColumn86.Caption = "s1结晶器水量窄左";
            this.dataColumn86.ColumnName = "JJQSLZZ_S1";
            // 
            // dataColumn87
            // 
            this.dataColumn87.Caption = "s1结晶器水量窄右";
            this.dataColumn87.ColumnName = "JJQSLZY_S1";
            // 
            // dataColumn88
            // 
            this.dataColumn88.Caption = "s1结晶器水温差宽内";
            this.dataColumn88.ColumnName = "JJQSWCKN_S1";
            // 
            // dataColumn89
            // 
            this.dataColumn89.Caption = "s1结晶器水温差宽外";
            this.dataColumn89.ColumnName = "JJQSWCKW_S1";
            // 
            // dataColumn90
            // 
            this.dataColumn90.Caption = "s1结晶器水温差窄左";
            this.dataColumn90.ColumnName = "JJQSWCZZ_S1";
            // 
            // dataColumn91
            // 
            this.dataColumn91.Caption = "s1结晶器水温差窄右";
            this.dataColumn91.ColumnName = "JJQSWCZY_S1";
            // 
            // dataColumn92
            // 
            this.dataColumn92.Caption = "s2氩气压力";
            this.dataColumn92.ColumnName = "ARPRE_S2";
            // 
            // dataColumn93
            // 
            this.dataColumn93.Caption = "s2上水口压力";
            this.dataColumn93.ColumnName = "UPWATERPRE_S2";
            // 
            // dataColumn94
            // 
            this.dataColumn94.Caption = "s2换水口";
            this.dataColumn94.ColumnName = "WATERCHAGE_S2";
            // 
            // dataColumn95
            // 
            this.dataColumn95.Caption = "s2液面波动";
            this.dataColumn95.ColumnName = "LIQFLUCT_S2";
            // 
            // dataColumn96
            // 
            this.dataColumn96.Caption = "s2钢水粘";
            this.dataColumn96.ColumnName = "STEELSTICK_S2";
            // 
            // dataColumn97
            // 
            this.dataColumn97.Caption = "s2偏流";
            this.dataColumn97.ColumnName = "BIASFLOW_S2";
            // 
            // dataColumn98
            // 
            this.dataColumn98.Caption = "s2调度通知";
            this.dataColumn98.ColumnName = "NOTICE_S2";
            // 
            // dataColumn99
            // 
            this.dataColumn99.Caption = "s2结晶器水量宽内";
            this.dataColumn99.ColumnName = "JJQSLKN_S2";
            // 
            // dataColumn100
            // 
            this.dataColumn100.Caption = "s2结晶器水量宽外";
            this.dataColumn100.ColumnName = "JJQSLKW_S2";
            // 
            // dataColumn101
            // 
            this.dataColumn101.Caption = "s2结晶器水量窄左";
            this.dataColumn101.ColumnName = "JJQSLZZ_S2";
            // 
            // dataColumn102
            // 
            this.dataColumn102.Caption = "s2结晶器水量窄右";
            this.dataColumn102.ColumnName = "JJQSLZY_S2";
            // 
            // dataColumn103
            // 
            this.dataColumn103.Caption = "s2结晶器水温差宽内";
            this.dataColumn103.ColumnName = "JJQSWCKN_S2";
            // 
            // dataColumn104
            // 
            this.dataColumn104.Caption = "s2结晶器水温差宽外";
            this.dataColumn104.ColumnName = "JJQSWCKW_S2";
            // 
            // dataColumn105
            // 
            this.dataColumn105.Caption = "s2结晶器水温差窄左";
            this.dataColumn105.ColumnName = "JJQSWCZZ_S2";
            // 
            // dataColumn106
            // 
            this.dataColumn106.Caption = "s2结晶器水温差窄右";
            this.dataColumn106.ColumnName = "JJQSWCZY_S2";
            // 
            // dataColumn107
            // 
            this.dataColumn107.Caption = "2流";
            this.dataColumn107.ColumnName = "S1PEED_2";
            // 
            // dataColumn108
            // 
            this.dataColumn108.Caption = "2流";
            this.dataColumn108.ColumnName = "S2PEED_2";
            // 
            // dataColumn109
            // 
            this.dataColumn109.Caption = "2流";
            this.dataColumn109.ColumnName = "S3PEED_2";
            // 
            // dataColumn110
            // 
            this.dataColumn110.Caption = "2流";
            this.dataColumn110.ColumnName = "S4PEED_2";
            // 
            // dataColumn111
            // 
            this.dataColumn111.Caption = "2流";
            this.dataColumn111.ColumnName = "S5PEED_2";
            // 
            // dataColumn112
            // 
            this.dataColumn112.Caption = "2流";
            this.dataColumn112.ColumnName = "S6PEED_2";
            // 
            // dataColumn113
            // 
            this.dataColumn113.Caption = "断面2";
            this.dataColumn113.ColumnName = "billetsection2";
            // 
            // dataColumn114
            // 
            this.dataColumn114.Caption = "板坯实际宽度S1";
            this.dataColumn114.ColumnName = "WIDTH_S1";
            // 
            // dataColumn115
            // 
            this.dataColumn115.Caption = "板坯实际宽度S2";
            this.dataColumn115.ColumnName = "WIDTH_S2";
            // 
            // dataColumn116
            // 
            this.dataColumn116.Caption = "S2最大拉速";
            this.dataColumn116.ColumnName = "lasu2_max";
            // 
            // dataColumn117
            // 
            this.dataColumn117.Caption = "S2最小拉速";
            this.dataColumn117.ColumnName = "lasu2_min";
            // 
            // dataColumn118
            // 
            this.dataColumn118.Caption = "S1结晶器号";
            this.dataColumn118.ColumnName = "crystallizerid";
            // 
            // dataColumn119
            // 
            this.dataColumn119.Caption = "S2结晶器号";
            this.dataColumn119.ColumnName = "crystallizerid2";
            // 
            // dataColumn120
            // 
            this.dataColumn120.Caption = "S1零段号";
            this.dataColumn120.ColumnName = "crystallizerid3";
            // 
            // dataColumn121
            // 
            this.dataColumn121.Caption = "S2零段号";
            this.dataColumn121.ColumnName = "crystallizerid4";
            // 
            // dataColumn122
            // 
            this.dataColumn122.Caption = "S1结晶器过钢量";
            this.dataColumn122.ColumnName = "S1_JJQ_WGT";
            // 
            // dataColumn123
            // 
            this.dataColumn123.Caption = "S2结晶器过钢量";
            this.dataColumn123.ColumnName = "S2_JJQ_WGT";
            // 
            // dataColumn124
            // 
            this.dataColumn124.Caption = "S2零段过钢量";
            this.dataColumn124.ColumnName = "s2_ld_wgt";
            // 
            // dataColumn125
            // 
            this.dataColumn125.Caption = "S1零段过钢量";
            this.dataColumn125.ColumnName = "s1_ld_wgt";
            // 
            // dataColumn126
            // 
            this.dataColumn126.Caption = "套管厂家";
            this.dataColumn126.ColumnName = "tg_fac";
            // 
            // dataColumn127
            // 
            this.dataColumn127.Caption = "水口厂家";
            this.dataColumn127.ColumnName = "sk_fac";
            // 
            // dataColumn128
            // 
            this.dataColumn128.Caption = "钢包号";
            this.dataColumn128.ColumnName = "Potno";
            // 
            // dataColumn129
            // 
            this.dataColumn129.Caption = "浇次电搅";
            this.dataColumn129.ColumnName = "JCDJ";
            // 
            // dataColumn130
            // 
            this.dataColumn130.Caption = "中包号";
            this.dataColumn130.ColumnName = "mwraptno";
            // 
            // dataColumn131
            // 
            this.dataColumn131.Caption = "入库量";
            this.dataColumn131.ColumnName = "RKL";
            // 
            // dataColumn132
            // 
            this.dataColumn132.Caption = "偏差量";
            this.dataColumn132.ColumnName = "PCL";
            // 
            // dataColumn133
            // 
            this.dataColumn133.Caption = "偏差比例%";
            this.dataColumn133.ColumnName = "PCBL";
            // 
            // dataColumn134
            // 
            this.dataColumn134.Caption = "钢水累计偏差量";
            this.dataColumn134.ColumnName = "LJPCL";
            // 
            // dataColumn135
            // 
            this.dataColumn135.Caption = "S1报警情况";
            this.dataColumn135.ColumnName = "S1_ALERT";
            // 
            // dataColumn136
            // 
            this.dataColumn136.Caption = "S2报警情况";
            this.dataColumn136.ColumnName = "S2_ALERT";
            // 
            // dataColumn137
            // 
            this.dataColumn137.Caption = "过热度";
            this.dataColumn137.ColumnName = "OVERHEAT";
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.dataSet1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(80, 0);
            ultraGridColumn1.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 66);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 7;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(81, 0);
            ultraGridColumn2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 66);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(44, 0);
            ultraGridColumn3.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 44);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 11;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(46, 0);
            ultraGridColumn4.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 44);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 93;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 4;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn11.Header.VisiblePosition = 5;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 93;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn12.Header.VisiblePosition = 6;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 94;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn13.Header.VisiblePosition = 7;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 95;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn14.Header.Caption = "第5次测温";
            ultraGridColumn14.Header.VisiblePosition = 8;
            ultraGridColumn14.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 109;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 4;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn15.Header.VisiblePosition = 9;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 109;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn16.Header.VisiblePosition = 10;
            ultraGridColumn16.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 97;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 4;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn17.Header.VisiblePosition = 11;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 97;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn18.Header.VisiblePosition = 12;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 98;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn19.Header.VisiblePosition = 13;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 99;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn20.Header.VisiblePosition = 14;
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 110;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn20.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn21.Header.VisiblePosition = 15;
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 111;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn21.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn22.Header.VisiblePosition = 16;
            ultraGridColumn22.RowLayoutColumnInfo.OriginX = 13;
            ultraGridColumn22.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn22.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(42, 0);
            ultraGridColumn22.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 44);
            ultraGridColumn22.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn23.Header.VisiblePosition = 17;
            ultraGridColumn23.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn23.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn23.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(42, 0);
            ultraGridColumn23.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 44);
            ultraGridColumn23.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn24.Header.VisiblePosition = 18;
            ultraGridColumn24.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn24.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn24.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(44, 0);
            ultraGridColumn24.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 44);
            ultraGridColumn24.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn24.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn25.Header.VisiblePosition = 19;
            ultraGridColumn25.RowLayoutColumnInfo.OriginX = 17;
            ultraGridColumn25.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn25.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(45, 0);
            ultraGridColumn25.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 44);
            ultraGridColumn25.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn25.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn26.Header.VisiblePosition = 20;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn26.RowLayoutColumnInfo.OriginX = 42;
            ultraGridColumn26.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn26.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn26.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn27.Header.VisiblePosition = 21;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn27.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn27.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn27.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn27.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(171, 0);
            ultraGridColumn27.RowLayoutColumnInfo.SpanX = 7;
            ultraGridColumn27.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn28.Header.VisiblePosition = 22;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn28.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn28.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn28.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn28.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 44);
            ultraGridColumn28.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn28.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn29.Header.VisiblePosition = 23;
            ultraGridColumn29.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn29.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn29.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(190, 0);
            ultraGridColumn29.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 66);
            ultraGridColumn29.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn29.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn30.Header.VisiblePosition = 24;
            ultraGridColumn30.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn30.RowLayoutColumnInfo.OriginX = 11;
            ultraGridColumn30.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn30.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn30.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn31.Header.VisiblePosition = 25;
            ultraGridColumn31.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn31.RowLayoutColumnInfo.OriginX = 13;
            ultraGridColumn31.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn31.RowLayoutColumnInfo.SpanX = 3;
            ultraGridColumn31.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn32.Header.VisiblePosition = 26;
            ultraGridColumn32.RowLayoutColumnInfo.OriginX = 15;
            ultraGridColumn32.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn32.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(40, 0);
            ultraGridColumn32.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 44);
            ultraGridColumn32.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn32.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn33.Header.VisiblePosition = 27;
            ultraGridColumn33.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn33.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn33.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn33.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(377, 0);
            ultraGridColumn33.RowLayoutColumnInfo.SpanX = 7;
            ultraGridColumn33.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn34.Header.Caption = "第3次测温";
            ultraGridColumn34.Header.VisiblePosition = 28;
            ultraGridColumn34.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn34.RowLayoutColumnInfo.OriginX = 101;
            ultraGridColumn34.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn34.RowLayoutColumnInfo.SpanX = 4;
            ultraGridColumn34.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn35.Header.Caption = "第6次测温";
            ultraGridColumn35.Header.VisiblePosition = 29;
            ultraGridColumn35.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn35.RowLayoutColumnInfo.OriginX = 113;
            ultraGridColumn35.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn35.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn35.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn36.Header.VisiblePosition = 30;
            ultraGridColumn36.RowLayoutColumnInfo.OriginX = 101;
            ultraGridColumn36.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn36.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn36.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn36.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn37.Header.VisiblePosition = 31;
            ultraGridColumn37.RowLayoutColumnInfo.OriginX = 102;
            ultraGridColumn37.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn37.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn37.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn37.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn38.Header.VisiblePosition = 32;
            ultraGridColumn38.RowLayoutColumnInfo.OriginX = 103;
            ultraGridColumn38.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn38.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn38.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn38.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn39.Header.VisiblePosition = 33;
            ultraGridColumn39.RowLayoutColumnInfo.OriginX = 113;
            ultraGridColumn39.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn39.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn39.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn39.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn40.Header.VisiblePosition = 34;
            ultraGridColumn40.RowLayoutColumnInfo.OriginX = 114;
            ultraGridColumn40.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn40.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn40.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn40.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn41.Header.VisiblePosition = 35;
            ultraGridColumn41.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn41.RowLayoutColumnInfo.OriginX = 105;
            ultraGridColumn41.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn41.RowLayoutColumnInfo.SpanX = 4;
            ultraGridColumn41.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn42.Header.VisiblePosition = 36;
            ultraGridColumn42.RowLayoutColumnInfo.OriginX = 115;
            ultraGridColumn42.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn42.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(64, 0);
            ultraGridColumn42.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn42.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn43.Header.VisiblePosition = 37;
            ultraGridColumn43.RowLayoutColumnInfo.OriginX = 105;
            ultraGridColumn43.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn43.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn43.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn43.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn44.Header.VisiblePosition = 38;
            ultraGridColumn44.RowLayoutColumnInfo.OriginX = 106;
            ultraGridColumn44.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn44.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn44.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn44.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn45.Header.VisiblePosition = 39;
            ultraGridColumn45.RowLayoutColumnInfo.OriginX = 107;
            ultraGridColumn45.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn45.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn45.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn45.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn46.Header.VisiblePosition = 40;
            ultraGridColumn46.RowLayoutColumnInfo.OriginX = 92;
            ultraGridColumn46.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn46.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(48, 0);
            ultraGridColumn46.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 66);
            ultraGridColumn46.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn46.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn47.Header.VisiblePosition = 41;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn47.RowLayoutColumnInfo.OriginX = 67;
            ultraGridColumn47.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn47.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn47.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 66);
            ultraGridColumn47.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn47.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn48.Header.VisiblePosition = 42;
            ultraGridColumn48.RowLayoutColumnInfo.OriginX = 38;
            ultraGridColumn48.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn48.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn48.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 68);
            ultraGridColumn48.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn48.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn49.Header.VisiblePosition = 43;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn49.RowLayoutColumnInfo.OriginX = 29;
            ultraGridColumn49.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn49.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(45, 0);
            ultraGridColumn49.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 66);
            ultraGridColumn49.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn49.RowLayoutColumnInfo.SpanY = 6;
            ultraGridColumn50.Header.VisiblePosition = 44;
            ultraGridColumn50.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn50.RowLayoutColumnInfo.OriginX = 93;
            ultraGridColumn50.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn50.RowLayoutColumnInfo.SpanX = 26;
            ultraGridColumn50.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn51.Header.VisiblePosition = 45;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn51.RowLayoutColumnInfo.OriginX = 3;
            ultraGridColumn51.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn51.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(42, 0);
            ultraGridColumn51.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 66);
            ultraGridColumn51.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn51.RowLayoutColumnInfo.SpanY = 6;
            ultraGridColumn52.Header.VisiblePosition = 46;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn52.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn52.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn52.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(58, 0);
            ultraGridColumn52.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 44);
            ultraGridColumn52.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn52.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn53.Header.Caption = "断面1";
            ultraGridColumn53.Header.VisiblePosition = 47;
            ultraGridColumn53.RowLayoutColumnInfo.OriginX = 9;
            ultraGridColumn53.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn53.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(69, 0);
            ultraGridColumn53.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 66);
            ultraGridColumn53.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn53.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn54.Header.VisiblePosition = 48;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 49;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 50;
            ultraGridColumn56.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn56.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn56.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(79, 0);
            ultraGridColumn56.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 66);
            ultraGridColumn56.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn56.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn57.Header.VisiblePosition = 51;
            ultraGridColumn57.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn57.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn57.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(44, 0);
            ultraGridColumn57.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 68);
            ultraGridColumn57.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn57.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn58.Header.VisiblePosition = 52;
            ultraGridColumn58.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn58.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn58.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn58.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 44);
            ultraGridColumn58.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn58.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn59.Header.VisiblePosition = 53;
            ultraGridColumn59.RowLayoutColumnInfo.OriginX = 23;
            ultraGridColumn59.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn59.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(56, 0);
            ultraGridColumn59.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 68);
            ultraGridColumn59.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn59.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn60.Header.VisiblePosition = 54;
            ultraGridColumn60.RowLayoutColumnInfo.OriginX = 5;
            ultraGridColumn60.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn60.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn60.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 68);
            ultraGridColumn60.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn60.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn61.Header.VisiblePosition = 55;
            ultraGridColumn61.RowLayoutColumnInfo.OriginX = 1;
            ultraGridColumn61.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn61.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(35, 0);
            ultraGridColumn61.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn61.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn62.Header.VisiblePosition = 56;
            ultraGridColumn62.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn62.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn62.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(31, 0);
            ultraGridColumn62.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn62.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn63.Header.VisiblePosition = 57;
            ultraGridColumn63.RowLayoutColumnInfo.OriginX = 3;
            ultraGridColumn63.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn63.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(46, 0);
            ultraGridColumn63.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn63.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn64.Header.VisiblePosition = 58;
            ultraGridColumn64.RowLayoutColumnInfo.OriginX = 24;
            ultraGridColumn64.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn64.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(44, 0);
            ultraGridColumn64.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn64.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn65.Header.VisiblePosition = 59;
            ultraGridColumn65.RowLayoutColumnInfo.OriginX = 25;
            ultraGridColumn65.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn65.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(47, 0);
            ultraGridColumn65.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn65.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn66.Header.VisiblePosition = 60;
            ultraGridColumn66.RowLayoutColumnInfo.OriginX = 26;
            ultraGridColumn66.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn66.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(52, 0);
            ultraGridColumn66.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn66.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn67.Header.VisiblePosition = 61;
            ultraGridColumn67.RowLayoutColumnInfo.OriginX = 29;
            ultraGridColumn67.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn67.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(39, 0);
            ultraGridColumn67.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn67.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn68.Header.VisiblePosition = 62;
            ultraGridColumn68.RowLayoutColumnInfo.OriginX = 30;
            ultraGridColumn68.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn68.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(42, 0);
            ultraGridColumn68.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn68.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn69.Header.VisiblePosition = 63;
            ultraGridColumn69.RowLayoutColumnInfo.OriginX = 33;
            ultraGridColumn69.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn69.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn69.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn70.Header.VisiblePosition = 64;
            ultraGridColumn70.RowLayoutColumnInfo.OriginX = 36;
            ultraGridColumn70.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn70.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn70.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn71.Header.VisiblePosition = 65;
            ultraGridColumn71.RowLayoutColumnInfo.OriginX = 37;
            ultraGridColumn71.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn71.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(40, 0);
            ultraGridColumn71.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn71.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn72.Header.VisiblePosition = 66;
            ultraGridColumn72.RowLayoutColumnInfo.OriginX = 27;
            ultraGridColumn72.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn72.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(52, 0);
            ultraGridColumn72.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn72.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn73.Header.VisiblePosition = 67;
            ultraGridColumn73.RowLayoutColumnInfo.OriginX = 40;
            ultraGridColumn73.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn73.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(55, 0);
            ultraGridColumn73.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn73.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn74.Header.VisiblePosition = 68;
            ultraGridColumn74.RowLayoutColumnInfo.OriginX = 45;
            ultraGridColumn74.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn74.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(66, 0);
            ultraGridColumn74.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn74.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn75.Header.VisiblePosition = 69;
            ultraGridColumn75.RowLayoutColumnInfo.OriginX = 48;
            ultraGridColumn75.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn75.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(52, 0);
            ultraGridColumn75.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn75.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn76.Header.VisiblePosition = 70;
            ultraGridColumn76.RowLayoutColumnInfo.OriginX = 47;
            ultraGridColumn76.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn76.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(67, 0);
            ultraGridColumn76.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn76.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn77.Header.Caption = "s1塞棒压力";
            ultraGridColumn77.Header.VisiblePosition = 71;
            ultraGridColumn77.RowLayoutColumnInfo.OriginX = 50;
            ultraGridColumn77.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn77.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(54, 0);
            ultraGridColumn77.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn77.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn78.Header.VisiblePosition = 72;
            ultraGridColumn78.RowLayoutColumnInfo.OriginX = 52;
            ultraGridColumn78.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn78.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(56, 0);
            ultraGridColumn78.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn78.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn79.Header.VisiblePosition = 73;
            ultraGridColumn79.RowLayoutColumnInfo.OriginX = 54;
            ultraGridColumn79.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn79.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
            ultraGridColumn79.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn79.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn79.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn80.Header.VisiblePosition = 74;
            ultraGridColumn80.RowLayoutColumnInfo.OriginX = 56;
            ultraGridColumn80.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn80.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(72, 0);
            ultraGridColumn80.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn80.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn80.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn81.Header.VisiblePosition = 75;
            ultraGridColumn81.RowLayoutColumnInfo.OriginX = 58;
            ultraGridColumn81.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn81.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(55, 0);
            ultraGridColumn81.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn81.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn82.Header.VisiblePosition = 76;
            ultraGridColumn82.RowLayoutColumnInfo.OriginX = 57;
            ultraGridColumn82.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn82.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(54, 0);
            ultraGridColumn82.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn82.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn82.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn83.Header.VisiblePosition = 77;
            ultraGridColumn83.RowLayoutColumnInfo.OriginX = 59;
            ultraGridColumn83.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn83.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(54, 0);
            ultraGridColumn83.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn83.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn83.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn84.Header.VisiblePosition = 78;
            ultraGridColumn84.RowLayoutColumnInfo.OriginX = 61;
            ultraGridColumn84.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn84.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(61, 0);
            ultraGridColumn84.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn84.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn84.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn85.Header.VisiblePosition = 79;
            ultraGridColumn85.RowLayoutColumnInfo.OriginX = 64;
            ultraGridColumn85.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn85.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(47, 0);
            ultraGridColumn85.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn85.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn85.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn86.Header.VisiblePosition = 80;
            ultraGridColumn86.RowLayoutColumnInfo.OriginX = 63;
            ultraGridColumn86.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn86.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(43, 0);
            ultraGridColumn86.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn86.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn86.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn87.Header.VisiblePosition = 81;
            ultraGridColumn87.RowLayoutColumnInfo.OriginX = 66;
            ultraGridColumn87.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn87.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
            ultraGridColumn87.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn87.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn87.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn88.Header.VisiblePosition = 82;
            ultraGridColumn88.RowLayoutColumnInfo.OriginX = 65;
            ultraGridColumn88.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn88.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(55, 0);
            ultraGridColumn88.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn88.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn88.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn89.Header.VisiblePosition = 83;
            ultraGridColumn89.RowLayoutColumnInfo.OriginX = 75;
            ultraGridColumn89.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn89.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn89.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn89.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn90.Header.VisiblePosition = 84;
            ultraGridColumn90.RowLayoutColumnInfo.OriginX = 78;
            ultraGridColumn90.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn90.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(66, 0);
            ultraGridColumn90.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn90.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn91.Header.VisiblePosition = 85;
            ultraGridColumn91.RowLayoutColumnInfo.OriginX = 77;
            ultraGridColumn91.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn91.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(59, 0);
            ultraGridColumn91.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn91.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn92.Header.VisiblePosition = 86;
            ultraGridColumn92.RowLayoutColumnInfo.OriginX = 80;
            ultraGridColumn92.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn92.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(64, 0);
            ultraGridColumn92.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn92.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn93.Header.VisiblePosition = 87;
            ultraGridColumn93.RowLayoutColumnInfo.OriginX = 79;
            ultraGridColumn93.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn93.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(70, 0);
            ultraGridColumn93.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn93.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn94.Header.VisiblePosition = 88;
            ultraGridColumn94.RowLayoutColumnInfo.OriginX = 82;
            ultraGridColumn94.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn94.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(71, 0);
            ultraGridColumn94.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn94.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn95.Header.VisiblePosition = 89;
            ultraGridColumn95.RowLayoutColumnInfo.OriginX = 81;
            ultraGridColumn95.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn95.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(72, 0);
            ultraGridColumn95.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn95.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn96.Header.VisiblePosition = 90;
            ultraGridColumn96.RowLayoutColumnInfo.OriginX = 84;
            ultraGridColumn96.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn96.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(72, 0);
            ultraGridColumn96.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn96.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn97.Header.Caption = "s2塞棒压力";
            ultraGridColumn97.Header.VisiblePosition = 91;
            ultraGridColumn97.RowLayoutColumnInfo.OriginX = 49;
            ultraGridColumn97.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn97.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(45, 0);
            ultraGridColumn97.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn97.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn98.Header.VisiblePosition = 92;
            ultraGridColumn98.RowLayoutColumnInfo.OriginX = 51;
            ultraGridColumn98.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn98.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(56, 0);
            ultraGridColumn98.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn98.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn99.Header.VisiblePosition = 93;
            ultraGridColumn99.RowLayoutColumnInfo.OriginX = 53;
            ultraGridColumn99.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn99.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(59, 0);
            ultraGridColumn99.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn99.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn99.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn100.Header.VisiblePosition = 94;
            ultraGridColumn100.RowLayoutColumnInfo.OriginX = 55;
            ultraGridColumn100.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn100.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(74, 0);
            ultraGridColumn100.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn100.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn100.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn101.Header.VisiblePosition = 95;
            ultraGridColumn101.RowLayoutColumnInfo.OriginX = 60;
            ultraGridColumn101.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn101.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(52, 0);
            ultraGridColumn101.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn101.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn101.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn102.Header.VisiblePosition = 96;
            ultraGridColumn102.RowLayoutColumnInfo.OriginX = 62;
            ultraGridColumn102.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn102.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(48, 0);
            ultraGridColumn102.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn102.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn102.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn103.Header.VisiblePosition = 97;
            ultraGridColumn103.RowLayoutColumnInfo.OriginX = 68;
            ultraGridColumn103.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn103.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(50, 0);
            ultraGridColumn103.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn103.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn103.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn104.Header.VisiblePosition = 98;
            ultraGridColumn104.RowLayoutColumnInfo.OriginX = 83;
            ultraGridColumn104.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn104.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(64, 0);
            ultraGridColumn104.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn104.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn105.Header.VisiblePosition = 99;
            ultraGridColumn105.RowLayoutColumnInfo.OriginX = 86;
            ultraGridColumn105.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn105.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(63, 0);
            ultraGridColumn105.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn105.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn106.Header.VisiblePosition = 100;
            ultraGridColumn106.RowLayoutColumnInfo.OriginX = 85;
            ultraGridColumn106.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn106.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(63, 0);
            ultraGridColumn106.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn106.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn107.Header.VisiblePosition = 101;
            ultraGridColumn107.RowLayoutColumnInfo.OriginX = 88;
            ultraGridColumn107.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn107.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(62, 0);
            ultraGridColumn107.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn107.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn108.Header.VisiblePosition = 102;
            ultraGridColumn108.RowLayoutColumnInfo.OriginX = 87;
            ultraGridColumn108.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn108.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(70, 0);
            ultraGridColumn108.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn108.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn109.Header.VisiblePosition = 103;
            ultraGridColumn109.RowLayoutColumnInfo.OriginX = 90;
            ultraGridColumn109.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn109.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(71, 0);
            ultraGridColumn109.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn109.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn110.Header.VisiblePosition = 104;
            ultraGridColumn110.RowLayoutColumnInfo.OriginX = 89;
            ultraGridColumn110.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn110.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(70, 0);
            ultraGridColumn110.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn110.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn111.Header.VisiblePosition = 105;
            ultraGridColumn111.RowLayoutColumnInfo.OriginX = 91;
            ultraGridColumn111.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn111.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(72, 0);
            ultraGridColumn111.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn111.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn112.Header.VisiblePosition = 106;
            ultraGridColumn112.RowLayoutColumnInfo.OriginX = 96;
            ultraGridColumn112.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn112.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(63, 0);
            ultraGridColumn112.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn112.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn113.Header.VisiblePosition = 107;
            ultraGridColumn113.RowLayoutColumnInfo.OriginX = 100;
            ultraGridColumn113.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn113.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(62, 0);
            ultraGridColumn113.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn113.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn114.Header.VisiblePosition = 108;
            ultraGridColumn114.RowLayoutColumnInfo.OriginX = 104;
            ultraGridColumn114.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn114.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(55, 0);
            ultraGridColumn114.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn114.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn115.Header.VisiblePosition = 109;
            ultraGridColumn115.RowLayoutColumnInfo.OriginX = 108;
            ultraGridColumn115.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn115.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(49, 0);
            ultraGridColumn115.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn115.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn116.Header.VisiblePosition = 110;
            ultraGridColumn116.RowLayoutColumnInfo.OriginX = 112;
            ultraGridColumn116.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn116.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(48, 0);
            ultraGridColumn116.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn116.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn117.Header.VisiblePosition = 111;
            ultraGridColumn117.RowLayoutColumnInfo.OriginX = 116;
            ultraGridColumn117.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn117.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(47, 0);
            ultraGridColumn117.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn117.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn118.Header.VisiblePosition = 112;
            ultraGridColumn118.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn118.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn118.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(69, 0);
            ultraGridColumn118.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 66);
            ultraGridColumn118.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn118.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn119.Header.VisiblePosition = 113;
            ultraGridColumn119.RowLayoutColumnInfo.OriginX = 11;
            ultraGridColumn119.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn119.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
            ultraGridColumn119.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn119.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn120.Header.VisiblePosition = 114;
            ultraGridColumn120.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn120.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn120.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
            ultraGridColumn120.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn120.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn121.Header.VisiblePosition = 115;
            ultraGridColumn121.RowLayoutColumnInfo.OriginX = 31;
            ultraGridColumn121.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn121.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(40, 0);
            ultraGridColumn121.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn121.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn122.Header.VisiblePosition = 116;
            ultraGridColumn122.RowLayoutColumnInfo.OriginX = 32;
            ultraGridColumn122.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn122.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(40, 0);
            ultraGridColumn122.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn122.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn123.Header.VisiblePosition = 117;
            ultraGridColumn123.RowLayoutColumnInfo.OriginX = 67;
            ultraGridColumn123.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn123.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
            ultraGridColumn123.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn123.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn124.Header.VisiblePosition = 118;
            ultraGridColumn124.RowLayoutColumnInfo.OriginX = 69;
            ultraGridColumn124.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn124.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
            ultraGridColumn124.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn124.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn125.Header.VisiblePosition = 119;
            ultraGridColumn125.RowLayoutColumnInfo.OriginX = 71;
            ultraGridColumn125.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn125.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
            ultraGridColumn125.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn125.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn126.Header.VisiblePosition = 120;
            ultraGridColumn126.RowLayoutColumnInfo.OriginX = 73;
            ultraGridColumn126.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn126.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(63, 0);
            ultraGridColumn126.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn126.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn127.Header.VisiblePosition = 121;
            ultraGridColumn127.RowLayoutColumnInfo.OriginX = 70;
            ultraGridColumn127.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn127.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
            ultraGridColumn127.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn127.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn128.Header.VisiblePosition = 122;
            ultraGridColumn128.RowLayoutColumnInfo.OriginX = 72;
            ultraGridColumn128.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn128.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
            ultraGridColumn128.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn128.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn129.Header.VisiblePosition = 123;
            ultraGridColumn129.RowLayoutColumnInfo.OriginX = 76;
            ultraGridColumn129.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn129.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
            ultraGridColumn129.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn129.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn130.Header.VisiblePosition = 124;
            ultraGridColumn130.RowLayoutColumnInfo.OriginX = 74;
            ultraGridColumn130.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn130.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
            ultraGridColumn130.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn130.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn131.Header.VisiblePosition = 125;
            ultraGridColumn131.RowLayoutColumnInfo.OriginX = 43;
            ultraGridColumn131.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn131.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(64, 0);
            ultraGridColumn131.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn131.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn132.Header.VisiblePosition = 126;
            ultraGridColumn132.RowLayoutColumnInfo.OriginX = 44;
            ultraGridColumn132.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn132.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(61, 0);
            ultraGridColumn132.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn132.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn133.Header.VisiblePosition = 127;
            ultraGridColumn133.RowLayoutColumnInfo.OriginX = 39;
            ultraGridColumn133.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn133.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(48, 0);
            ultraGridColumn133.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn133.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn134.Header.VisiblePosition = 128;
            ultraGridColumn134.RowLayoutColumnInfo.OriginX = 46;
            ultraGridColumn134.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn134.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(68, 0);
            ultraGridColumn134.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn134.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn135.Header.VisiblePosition = 129;
            ultraGridColumn135.RowLayoutColumnInfo.OriginX = 42;
            ultraGridColumn135.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn135.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(45, 0);
            ultraGridColumn135.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn135.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn136.Header.VisiblePosition = 130;
            ultraGridColumn136.RowLayoutColumnInfo.OriginX = 19;
            ultraGridColumn136.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn136.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(46, 0);
            ultraGridColumn136.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn136.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn137.Header.VisiblePosition = 131;
            ultraGridColumn137.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn137.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn137.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(56, 0);
            ultraGridColumn137.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn137.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn138.Header.VisiblePosition = 132;
            ultraGridColumn138.RowLayoutColumnInfo.OriginX = 21;
            ultraGridColumn138.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn138.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(49, 0);
            ultraGridColumn138.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn138.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn139.Header.VisiblePosition = 133;
            ultraGridColumn139.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn139.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn139.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(56, 0);
            ultraGridColumn139.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn139.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn140.Header.VisiblePosition = 134;
            ultraGridColumn140.RowLayoutColumnInfo.OriginX = 34;
            ultraGridColumn140.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn140.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn140.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn141.Header.VisiblePosition = 135;
            ultraGridColumn141.RowLayoutColumnInfo.OriginX = 35;
            ultraGridColumn141.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn141.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn141.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn142.Header.VisiblePosition = 136;
            ultraGridColumn142.RowLayoutColumnInfo.OriginX = 28;
            ultraGridColumn142.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn142.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(50, 0);
            ultraGridColumn142.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn142.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn143.Header.VisiblePosition = 137;
            ultraGridColumn143.RowLayoutColumnInfo.OriginX = 41;
            ultraGridColumn143.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn143.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(40, 0);
            ultraGridColumn143.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn143.RowLayoutColumnInfo.SpanY = 3;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142,
            ultraGridColumn143});
            ultraGridBand1.Override.AllowRowLayoutCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.Both;
            ultraGridBand1.Override.AllowRowLayoutLabelSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.Both;
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance4.TextVAlignAsString = "Middle";
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance4;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            valueList5.Key = "SHIFTCODE";
            valueListItem1.DataValue = "11";
            valueListItem1.DisplayText = "早-甲";
            valueListItem2.DataValue = "12";
            valueListItem2.DisplayText = "早-乙";
            valueListItem3.DataValue = "13";
            valueListItem3.DisplayText = "早-丙";
            valueListItem4.DataValue = "14";
            valueListItem4.DisplayText = "早-丁";
            valueListItem5.DataValue = "21";
            valueListItem5.DisplayText = "中-甲";
            valueListItem6.DataValue = "22";
            valueListItem6.DisplayText = "中-乙";
            valueListItem7.DataValue = "23";
            valueListItem7.DisplayText = "中-丙";
            valueListItem8.DataValue = "24";
            valueListItem8.DisplayText = "中-丁";
            valueListItem9.DataValue = "31";
            valueListItem9.DisplayText = "晚-甲";
            valueListItem10.DataValue = "32";
            valueListItem10.DisplayText = "晚-乙";
            valueListItem11.DataValue = "33";
            valueListItem11.DisplayText = "晚-丙";
            valueListItem12.DataValue = "34";
            valueListItem12.DisplayText = "晚-丁";
            valueList5.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12});
            valueList6.Key = "STATIONCODE";
            valueListItem13.DataValue = "01";
            valueListItem13.DisplayText = "1";
            valueListItem14.DataValue = "02";
            valueListItem14.DisplayText = "2";
            valueListItem15.DataValue = "03";
            valueListItem15.DisplayText = "3";
            valueListItem16.DataValue = "04";
            valueListItem16.DisplayText = "0";
            valueList6.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem13,
            valueListItem14,
            valueListItem15,
            valueListItem16});
            valueList7.Key = "BC";
            valueListItem21.DataValue = "1";
            valueListItem21.DisplayText = "早";
            valueListItem22.DataValue = "2";
            valueListItem22.DisplayText = "中";
            valueListItem23.DataValue = "3";
            valueListItem23.DisplayText = "晚";
            valueList7.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem21,
            valueListItem22,
            valueListItem23});
            valueList8.Key = "BB";
            valueListItem27.DataValue = "1";
            valueListItem27.DisplayText = "甲";
            valueListItem30.DataValue = "2";
            valueListItem30.DisplayText = "乙";
            valueListItem31.DataValue = "3";
            valueListItem31.DisplayText = "丙";
            valueListItem32.DataValue = "4";
            valueListItem32.DisplayText = "丁";
            valueList8.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem27,
            valueListItem30,
            valueListItem31,
            valueListItem32});
            this.ultraGrid1.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList5,
            valueList6,
            valueList7,
            valueList8});
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraGrid1.Location = new System.Drawing.Point(0, 52);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(1163, 472);
            this.ultraGrid1.TabIndex = 2;
            // 
            // dataColumn138
            // 
            this.dataColumn138.Caption = "中包渣厚";
            this.dataColumn138.ColumnName = "RESIDUETHICKNESS";
            // 
            // reportOneOrTwoCCMData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1163, 524);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "reportOneOrTwoCCMData";
            this.StatusCustomInfo = "F1:用户视图 F2:表格拖选统计";
            this.Text = "1#连铸机";
            this.Load += new System.EventHandler(this.reportOneCCMData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCkEditorStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCkEditorForFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSteel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.TextBox txtHeatno;
        private System.Windows.Forms.CheckBox cbHeatno;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uCkEditorStatistics;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uCkEditorForFilter;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbbBB;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbbBC;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbbSteel;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbbPos;
        private System.Windows.Forms.CheckBox cbSteel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
        private System.Windows.Forms.CheckBox cbPos;
        private System.Windows.Forms.CheckBox cbBC;
        private System.Windows.Forms.CheckBox cbBB;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn29;
        private System.Data.DataColumn dataColumn30;
        private System.Data.DataColumn dataColumn31;
        private System.Data.DataColumn dataColumn32;
        private System.Data.DataColumn dataColumn33;
        private System.Data.DataColumn dataColumn34;
        private System.Data.DataColumn dataColumn35;
        private System.Data.DataColumn dataColumn36;
        private System.Data.DataColumn dataColumn37;
        private System.Data.DataColumn dataColumn38;
        private System.Data.DataColumn dataColumn39;
        private System.Data.DataColumn dataColumn40;
        private System.Data.DataColumn dataColumn41;
        private System.Data.DataColumn dataColumn42;
        private System.Data.DataColumn dataColumn43;
        private System.Data.DataColumn dataColumn44;
        private System.Data.DataColumn dataColumn45;
        private System.Data.DataColumn dataColumn46;
        private System.Data.DataColumn dataColumn47;
        private System.Data.DataColumn dataColumn48;
        private System.Data.DataColumn dataColumn49;
        private System.Data.DataColumn dataColumn50;
        private System.Data.DataColumn dataColumn51;
        private System.Data.DataColumn dataColumn52;
        private System.Data.DataColumn dataColumn53;
        private System.Data.DataColumn dataColumn54;
        private System.Data.DataColumn dataColumn55;
        private System.Data.DataColumn dataColumn56;
        private System.Data.DataColumn dataColumn57;
        private System.Data.DataColumn dataColumn58;
        private System.Data.DataColumn dataColumn59;
        private System.Data.DataColumn dataColumn60;
        private System.Data.DataColumn dataColumn61;
        private System.Data.DataColumn dataColumn62;
        private System.Data.DataColumn dataColumn63;
        private System.Data.DataColumn dataColumn64;
        private System.Data.DataColumn dataColumn65;
        private System.Data.DataColumn dataColumn66;
        private System.Data.DataColumn dataColumn67;
        private System.Data.DataColumn dataColumn68;
        private System.Data.DataColumn dataColumn69;
        private System.Data.DataColumn dataColumn70;
        private System.Data.DataColumn dataColumn71;
        private System.Data.DataColumn dataColumn72;
        private System.Data.DataColumn dataColumn73;
        private System.Data.DataColumn dataColumn74;
        private System.Data.DataColumn dataColumn75;
        private System.Data.DataColumn dataColumn76;
        private System.Data.DataColumn dataColumn77;
        private System.Data.DataColumn dataColumn78;
        private System.Data.DataColumn dataColumn79;
        private System.Data.DataColumn dataColumn80;
        private System.Data.DataColumn dataColumn81;
        private System.Data.DataColumn dataColumn82;
        private System.Data.DataColumn dataColumn83;
        private System.Data.DataColumn dataColumn84;
        private System.Data.DataColumn dataColumn85;
        private System.Data.DataColumn dataColumn86;
        private System.Data.DataColumn dataColumn87;
        private System.Data.DataColumn dataColumn88;
        private System.Data.DataColumn dataColumn89;
        private System.Data.DataColumn dataColumn90;
        private System.Data.DataColumn dataColumn91;
        private System.Data.DataColumn dataColumn92;
        private System.Data.DataColumn dataColumn93;
        private System.Data.DataColumn dataColumn94;
        private System.Data.DataColumn dataColumn95;
        private System.Data.DataColumn dataColumn96;
        private System.Data.DataColumn dataColumn97;
        private System.Data.DataColumn dataColumn98;
        private System.Data.DataColumn dataColumn99;
        private System.Data.DataColumn dataColumn100;
        private System.Data.DataColumn dataColumn101;
        private System.Data.DataColumn dataColumn102;
        private System.Data.DataColumn dataColumn103;
        private System.Data.DataColumn dataColumn104;
        private System.Data.DataColumn dataColumn105;
        private System.Data.DataColumn dataColumn106;
        private System.Data.DataColumn dataColumn107;
        private System.Data.DataColumn dataColumn108;
        private System.Data.DataColumn dataColumn109;
        private System.Data.DataColumn dataColumn110;
        private System.Data.DataColumn dataColumn111;
        private System.Data.DataColumn dataColumn112;
        private System.Data.DataColumn dataColumn113;
        private System.Data.DataColumn dataColumn114;
        private System.Data.DataColumn dataColumn115;
        private System.Data.DataColumn dataColumn116;
        private System.Data.DataColumn dataColumn117;
        private System.Data.DataColumn dataColumn118;
        private System.Data.DataColumn dataColumn119;
        private System.Data.DataColumn dataColumn120;
        private System.Data.DataColumn dataColumn121;
        private System.Data.DataColumn dataColumn122;
        private System.Data.DataColumn dataColumn123;
        private System.Data.DataColumn dataColumn124;
        private System.Data.DataColumn dataColumn125;
        private System.Data.DataColumn dataColumn126;
        private System.Data.DataColumn dataColumn127;
        private System.Data.DataColumn dataColumn128;
        private System.Data.DataColumn dataColumn129;
        private System.Data.DataColumn dataColumn130;
        private System.Data.DataColumn dataColumn131;
        private System.Data.DataColumn dataColumn132;
        private System.Data.DataColumn dataColumn133;
        private System.Data.DataColumn dataColumn134;
        private System.Data.DataColumn dataColumn135;
        private System.Data.DataColumn dataColumn136;
        private System.Data.DataColumn dataColumn137;
        private System.Data.DataColumn dataColumn138;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
    }
}
