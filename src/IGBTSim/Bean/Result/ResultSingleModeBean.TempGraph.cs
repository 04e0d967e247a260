/*
 * Builds the temperature graph stored in TempGraph, either for one operating point or for a
 * parameter sweep. The single-point overload plots the temperature waveform over one output cycle.
 * The sweep overload lets InitGraphBean prepare a fresh GraphBean and the shared x values, then
 * adds series that each take one y value per element of scbean.Results, in list order. Every
 * series reuses the same xvals, so x and y pair up index by index only when InitGraphBean yields
 * one x per sweep result. Both overloads add a horizontal Tj(op) reference line taken from
 * mbean.Tj_Op.
 */
using System.Collections.Generic;
using System.Linq;

using IGBTCommon.Bean;
using IGBTCommon.Bean.Calculate;
using IGBTCommon.Define;
using GraphPictureBoxLibrary.bean;

namespace IGBTSim.Bean.Result
{
	internal partial class ResultSingleModeBean
	{
		/// <summary>
		/// 1動作点の温度グラフ（出力1周期の接合温度と Tj(op)）
		/// </summary>
		private void setTempGraph(ModuleBean mbean, CalculationResultBean cbean)
		{
			// waveGraph builds a new GraphBean from the temperature waveform with the temperature
			// unit as its Y unit, and that bean replaces whatever TempGraph held before.
			this.TempGraph = waveGraph(cbean.TempResults.Waveform, IGBTSim.Resources.GraphResource.Unit_Y_Temp, false);
			// Set after the assignment above, because it must attach to the newly built graph;
			// setting it earlier would be lost when TempGraph is replaced.
			this.TempGraph.AddLine_FixedY = new SupportLineBean { Name = "Tj(op)", Value = (double)mbean.Tj_Op };
		}

		/// <summary>
		/// Sweep overload: each series is one temperature statistic plotted against the swept x
		/// values, with one point per sweep result. The current Mode decides which extra device
		/// groups (T2, D2, case 2, T5, D5, case 5) get series; T1, D1, case 1, FWD case 1 and Tf
		/// are added in every mode.
		/// </summary>
		private void setTempGraph(
			ModuleBean mbean,
			UserPlotBean ubean,
			SweepCalculationResultBean scbean)
		{
			// グラフ情報セット（初期化、及び、データ以外）
			string graph_title = IGBTSim.Resources.GraphResource.Title_Y_Temp;
			// Title and unit go to InitGraphBean, which sets up everything on the graph except the
			// data series.
			string graph_unit = IGBTSim.Resources.GraphResource.Unit_Y_Temp;
			// xvals and gbean are passed by ref, so InitGraphBean may fill them or replace them;
			// the values they hold after the call are what the series below use.
			List<double> xvals = new List<double>();
			GraphBean gbean = new GraphBean();
			InitGraphBean(
				this.Mode.Value,
				ubean,
				scbean,
				graph_title,
				graph_unit,
				ref gbean,
				ref xvals);

			// Assigned before any series is added, so every later TempGraph.LineBeans.Add goes
			// into this new bean rather than a previous graph.
			this.TempGraph = gbean;

			/////////////////////////////
			//// 各温度データセット（全モード共通）
			/////////////////////////////

			// 共通事項
			List<double> yvals;
			// yvals and lBean are reused for every series; each block assigns a new list and a new
			// LineBean, so no series shares its Y data or its LineBean with another.
			LineBean lBean;

			// Same Tj(op) reference line as in the single-point graph, so both views show the
			// operating-junction limit.
			TempGraph.AddLine_FixedY = new SupportLineBean { Name = "Tj(op)", Value = (double)mbean.Tj_Op };

			// Each series follows the same pattern: project one field from every sweep result in
			// Results order, then copy the shared xvals and these values into a new line. With 3
			// sweep results and 3 x values, for example, each line gets 3 (x, y) points.
			yvals = scbean.Results.Select(srslt => srslt.Result.TempResults.TempResults.Igbt1.Tj_Max).ToList();
			lBean = new LineBean { PlotName = "Tj-Max(T1)" };
			// AddRange copies the x values into this line's own Data_X, so later changes to a
			// line's data do not reach the shared xvals.
			lBean.Data_X.AddRange(xvals);
			lBean.Data_Y.AddRange(yvals);
			// LineBeans keeps the order in which series are added: T1, D1 and the case-1 and
			// FWD-case-1 values first, then the mode-dependent groups, and Tf last.
			TempGraph.LineBeans.Add(lBean);

			yvals = scbean.Results.Select(srslt => srslt.Result.TempResults.TempResults.Igbt1.Tj_Ave).ToList();
			lBean = new LineBean { PlotName = "Tj-Ave(T1)" };
			lBean.Data_X.AddRange(xvals);
			lBean.Data_Y.AddRange(yvals);
			TempGraph.LineBeans.Add(lBean);

			yvals = scbean.Results.Select(srslt => srslt.Result.TempResults.TempResults.Fwd1.Tj_Max).ToList();
			lBean = new LineBean { PlotName = "Tj-Max(D1)" };
			lBean.Data_X.AddRange(xvals);
			lBean.Data_Y.AddRange(yvals);
			TempGraph.LineBeans.Add(lBean);

			yvals = scbean.Results.Select(srslt => srslt.Result.TempResults.TempResults.Fwd1.Tj_Ave).ToList();
			lBean = new LineBean { PlotName = "Tj-Ave(D1)" };
			lBean.Data_X.AddRange(xvals);
			lBean.Data_Y.AddRange(yvals);
			TempGraph.LineBeans.Add(lBean);

			yvals = scbean.Results.Select(srslt => srslt.Result.TempResults.TempResults.Case1.Tc_Max).ToList();
			lBean = new LineBean { PlotName = "Tc1-Max" };
			lBean.Data_X.AddRange(xvals);
			lBean.Data_Y.AddRange(yvals);
			TempGraph.LineBeans.Add(lBean);

			yvals = scbean.Results.Select(srslt => srslt.Result.TempResults.TempResults.Case1.Tc_Ave).ToList();
			lBean = new LineBean { PlotName = "Tc1-Ave" };
			lBean.Data_X.AddRange(xvals);
			lBean.Data_Y.AddRange(yvals);
			TempGraph.LineBeans.Add(lBean);

			yvals = scbean.Results.Select(srslt => srslt.Result.TempResults.TempResults.FwdCase1.Tc_Max).ToList();
			lBean = new LineBean { PlotName = "TcD1-Max" };
			lBean.Data_X.AddRange(xvals);
			lBean.Data_Y.AddRange(yvals);
			TempGraph.LineBeans.Add(lBean);

			yvals = scbean.Results.Select(srslt => srslt.Result.TempResults.TempResults.FwdCase1.Tc_Ave).ToList();
			lBean = new LineBean { PlotName = "TcD1-Ave" };
			lBean.Data_X.AddRange(xvals);
			lBean.Data_Y.AddRange(yvals);
			TempGraph.LineBeans.Add(lBean);

			// T2 series are added for all AT_NPC and I_NPC variants, both T-class and A-class NPC
			// variants, and the buck and boost choppers.
			if (this.Mode == DefVal.ModeEnum.A_3PhA_DC_AC_AT_NPC || this.Mode == DefVal.ModeEnum.A_3PhB_DC_AC_AT_NPC
				|| this.Mode == DefVal.ModeEnum.A_2PhA_DC_AC_AT_NPC || this.Mode == DefVal.ModeEnum.A_2PhB_DC_AC_AT_NPC
				|| this.Mode == DefVal.ModeEnum.A_Chop_Buck_DCDC
				|| this.Mode == DefVal.ModeEnum.NPC_CLASS_T_3PhA_DC_AC || this.Mode == DefVal.ModeEnum.NPC_CLASS_T_3PhB_DC_AC
				|| this.Mode == DefVal.ModeEnum.NPC_CLASS_T_2PhA_DC_AC || this.Mode == DefVal.ModeEnum.NPC_CLASS_T_2PhB_DC_AC
				|| this.Mode == DefVal.ModeEnum.A_3PhA_DC_AC_I_NPC || this.Mode == DefVal.ModeEnum.A_3PhB_DC_AC_I_NPC
				|| this.Mode == DefVal.ModeEnum.A_2PhA_DC_AC_I_NPC || this.Mode == DefVal.ModeEnum.A_2PhB_DC_AC_I_NPC
				|| this.Mode == DefVal.ModeEnum.A_Chop_Boost_DCDC
				|| this.Mode == DefVal.ModeEnum.NPC_CLASS_A_3PhA_DC_AC || this.Mode == DefVal.ModeEnum.NPC_CLASS_A_3PhB_DC_AC
				|| this.Mode == DefVal.ModeEnum.NPC_CLASS_A_2PhA_DC_AC || this.Mode == DefVal.ModeEnum.NPC_CLASS_A_2PhB_DC_AC)
			{
				yvals = scbean.Results.Select(srslt => srslt.Result.TempResults.TempResults.Igbt2.Tj_Max).ToList();
				lBean = new LineBean { PlotName = "Tj-Max(T2)" };
				lBean.Data_X.AddRange(xvals);
				lBean.Data_Y.AddRange(yvals);
				TempGraph.LineBeans.Add(lBean);

				yvals = scbean.Results.Select(srslt => srslt.Result.TempResults.TempResults.Igbt2.Tj_Ave).ToList();
				lBean = new LineBean { PlotName = "Tj-Ave(T2)" };
				lBean.Data_X.AddRange(xvals);
				lBean.Data_Y.AddRange(yvals);
				TempGraph.LineBeans.Add(lBean);
			}

			// D2 series use a narrower set than T2: of the AT_NPC variants only
			// A_3PhA_DC_AC_AT_NPC is listed, and the buck chopper is not.
			if (this.Mode == DefVal.ModeEnum.A_3PhA_DC_AC_AT_NPC
				|| this.Mode == DefVal.ModeEnum.NPC_CLASS_T_3PhA_DC_AC || this.Mode == DefVal.ModeEnum.NPC_CLASS_T_3PhB_DC_AC
				|| this.Mode == DefVal.ModeEnum.NPC_CLASS_T_2PhA_DC_AC || this.Mode == DefVal.ModeEnum.NPC_CLASS_T_2PhB_DC_AC
				|| this.Mode == DefVal.ModeEnum.A_3PhA_DC_AC_I_NPC || this.Mode == DefVal.ModeEnum.A_3PhB_DC_AC_I_NPC
				|| this.Mode == DefVal.ModeEnum.A_2PhA_DC_AC_I_NPC || this.Mode == DefVal.ModeEnum.A_2PhB_DC_AC_I_NPC
				|| this.Mode == DefVal.ModeEnum.A_Chop_Boost_DCDC
				|| this.Mode == DefVal.ModeEnum.NPC_CLASS_A_3PhA_DC_AC || this.Mode == DefVal.ModeEnum.NPC_CLASS_A_3PhB_DC_AC
				|| this.Mode == DefVal.ModeEnum.NPC_CLASS_A_2PhA_DC_AC || this.Mode == DefVal.ModeEnum.NPC_CLASS_A_2PhB_DC_AC)
			{
				yvals = scbean.Results.Select(srslt => srslt.Result.TempResults.TempResults.Fwd2.Tj_Max).ToList();
				lBean = new LineBean { PlotName = "Tj-Max(D2)" };
				lBean.Data_X.AddRange(xvals);
				lBean.Data_Y.AddRange(yvals);
				TempGraph.LineBeans.Add(lBean);

				yvals = scbean.Results.Select(srslt => srslt.Result.TempResults.TempResults.Fwd2.Tj_Ave).ToList();
				lBean = new LineBean { PlotName = "Tj-Ave(D2)" };
				lBean.Data_X.AddRange(xvals);
				lBean.Data_Y.AddRange(yvals);
				TempGraph.LineBeans.Add(lBean);
			}

			// The case-2 series use exactly the same mode set as the T2 block above.
			if (this.Mode == DefVal.ModeEnum.A_3PhA_DC_AC_AT_NPC || this.Mode == DefVal.ModeEnum.A_3PhB_DC_AC_AT_NPC
				|| this.Mode == DefVal.ModeEnum.A_2PhA_DC_AC_AT_NPC || this.Mode == DefVal.ModeEnum.A_2PhB_DC_AC_AT_NPC
				|| this.Mode == DefVal.ModeEnum.A_Chop_Buck_DCDC
				|| this.Mode == DefVal.ModeEnum.NPC_CLASS_T_3PhA_DC_AC || this.Mode == DefVal.ModeEnum.NPC_CLASS_T_3PhB_DC_AC
				|| this.Mode == DefVal.ModeEnum.NPC_CLASS_T_2PhA_DC_AC || this.Mode == DefVal.ModeEnum.NPC_CLASS_T_2PhB_DC_AC
				|| this.Mode == DefVal.ModeEnum.A_3PhA_DC_AC_I_NPC || this.Mode == DefVal.ModeEnum.A_3PhB_DC_AC_I_NPC
				|| this.Mode == DefVal.ModeEnum.A_2PhA_DC_AC_I_NPC || this.Mode == DefVal.ModeEnum.A_2PhB_DC_AC_I_NPC
				|| this.Mode == DefVal.ModeEnum.A_Chop_Boost_DCDC
				|| this.Mode == DefVal.ModeEnum.NPC_CLASS_A_3PhA_DC_AC || this.Mode == DefVal.ModeEnum.NPC_CLASS_A_3PhB_DC_AC
				|| this.Mode == DefVal.ModeEnum.NPC_CLASS_A_2PhA_DC_AC || this.Mode == DefVal.ModeEnum.NPC_CLASS_A_2PhB_DC_AC)
			{
				yvals = scbean.Results.Select(srslt => srslt.Result.TempResults.TempResults.Case2.Tc_Max).ToList();
				lBean = new LineBean { PlotName = "Tc2-Max" };
				lBean.Data_X.AddRange(xvals);
				lBean.Data_Y.AddRange(yvals);
				TempGraph.LineBeans.Add(lBean);

				yvals = scbean.Results.Select(srslt => srslt.Result.TempResults.TempResults.Case2.Tc_Ave).ToList();
				lBean = new LineBean { PlotName = "Tc2-Ave" };
				lBean.Data_X.AddRange(xvals);
				lBean.Data_Y.AddRange(yvals);
				TempGraph.LineBeans.Add(lBean);
			}

			// The FWD-case-2 series use exactly the same mode set as the D2 block.
			if (this.Mode == DefVal.ModeEnum.A_3PhA_DC_AC_AT_NPC
				|| this.Mode == DefVal.ModeEnum.NPC_CLASS_T_3PhA_DC_AC || this.Mode == DefVal.ModeEnum.NPC_CLASS_T_3PhB_DC_AC
				|| this.Mode == DefVal.ModeEnum.NPC_CLASS_T_2PhA_DC_AC || this.Mode == DefVal.ModeEnum.NPC_CLASS_T_2PhB_DC_AC
				|| this.Mode == DefVal.ModeEnum.A_3PhA_DC_AC_I_NPC || this.Mode == DefVal.ModeEnum.A_3PhB_DC_AC_I_NPC
				|| this.Mode == DefVal.ModeEnum.A_2PhA_DC_AC_I_NPC || this.Mode == DefVal.ModeEnum.A_2PhB_DC_AC_I_NPC
				|| this.Mode == DefVal.ModeEnum.A_Chop_Boost_DCDC
				|| this.Mode == DefVal.ModeEnum.NPC_CLASS_A_3PhA_DC_AC || this.Mode == DefVal.ModeEnum.NPC_CLASS_A_3PhB_DC_AC
				|| this.Mode == DefVal.ModeEnum.NPC_CLASS_A_2PhA_DC_AC || this.Mode == DefVal.ModeEnum.NPC_CLASS_A_2PhB_DC_AC)
			{
				yvals = scbean.Results.Select(srslt => srslt.Result.TempResults.TempResults.FwdCase2.Tc_Max).ToList();
				lBean = new LineBean { PlotName = "TcD2-Max" };
				lBean.Data_X.AddRange(xvals);
				lBean.Data_Y.AddRange(yvals);
				TempGraph.LineBeans.Add(lBean);

				yvals = scbean.Results.Select(srslt => srslt.Result.TempResults.TempResults.FwdCase2.Tc_Ave).ToList();
				lBean = new LineBean { PlotName = "TcD2-Ave" };
				lBean.Data_X.AddRange(xvals);
				lBean.Data_Y.AddRange(yvals);
				TempGraph.LineBeans.Add(lBean);
			}

			// T5 series are added only for the four A-class NPC modes.
			if (this.Mode == DefVal.ModeEnum.NPC_CLASS_A_3PhA_DC_AC || this.Mode == DefVal.ModeEnum.NPC_CLASS_A_3PhB_DC_AC
				|| this.Mode == DefVal.ModeEnum.NPC_CLASS_A_2PhA_DC_AC || this.Mode == DefVal.ModeEnum.NPC_CLASS_A_2PhB_DC_AC)
			{
				yvals = scbean.Results.Select(srslt => srslt.Result.TempResults.TempResults.Igbt5.Tj_Max).ToList();
				lBean = new LineBean { PlotName = "Tj-Max(T5)" };
				lBean.Data_X.AddRange(xvals);
				lBean.Data_Y.AddRange(yvals);
				TempGraph.LineBeans.Add(lBean);

				yvals = scbean.Results.Select(srslt => srslt.Result.TempResults.TempResults.Igbt5.Tj_Ave).ToList();
				lBean = new LineBean { PlotName = "Tj-Ave(T5)" };
				lBean.Data_X.AddRange(xvals);
				lBean.Data_Y.AddRange(yvals);
				TempGraph.LineBeans.Add(lBean);
			}

			// D5 series are added for the four I_NPC modes and the four A-class NPC modes.
			if (this.Mode == DefVal.ModeEnum.A_3PhA_DC_AC_I_NPC || this.Mode == DefVal.ModeEnum.A_3PhB_DC_AC_I_NPC
				|| this.Mode == DefVal.ModeEnum.A_2PhA_DC_AC_I_NPC || this.Mode == DefVal.ModeEnum.A_2PhB_DC_AC_I_NPC
				|| this.Mode == DefVal.ModeEnum.NPC_CLASS_A_3PhA_DC_AC || this.Mode == DefVal.ModeEnum.NPC_CLASS_A_3PhB_DC_AC
				|| this.Mode == DefVal.ModeEnum.NPC_CLASS_A_2PhA_DC_AC || this.Mode == DefVal.ModeEnum.NPC_CLASS_A_2PhB_DC_AC)
			{
				yvals = scbean.Results.Select(srslt => srslt.Result.TempResults.TempResults.Fwd5.Tj_Max).ToList();
				lBean = new LineBean { PlotName = "Tj-Max(D5)" };
				lBean.Data_X.AddRange(xvals);
				lBean.Data_Y.AddRange(yvals);
				TempGraph.LineBeans.Add(lBean);

				yvals = scbean.Results.Select(srslt => srslt.Result.TempResults.TempResults.Fwd5.Tj_Ave).ToList();
				lBean = new LineBean { PlotName = "Tj-Ave(D5)" };
				lBean.Data_X.AddRange(xvals);
				lBean.Data_Y.AddRange(yvals);
				TempGraph.LineBeans.Add(lBean);
			}

			// The case-5 series use the same four A-class NPC modes as T5.
			if (this.Mode == DefVal.ModeEnum.NPC_CLASS_A_3PhA_DC_AC || this.Mode == DefVal.ModeEnum.NPC_CLASS_A_3PhB_DC_AC
				|| this.Mode == DefVal.ModeEnum.NPC_CLASS_A_2PhA_DC_AC || this.Mode == DefVal.ModeEnum.NPC_CLASS_A_2PhB_DC_AC)
			{
				yvals = scbean.Results.Select(srslt => srslt.Result.TempResults.TempResults.Case5.Tc_Max).ToList();
				lBean = new LineBean { PlotName = "Tc5-Max" };
				lBean.Data_X.AddRange(xvals);
				lBean.Data_Y.AddRange(yvals);
				TempGraph.LineBeans.Add(lBean);

				yvals = scbean.Results.Select(srslt => srslt.Result.TempResults.TempResults.Case5.Tc_Ave).ToList();
				lBean = new LineBean { PlotName = "Tc5-Ave" };
				lBean.Data_X.AddRange(xvals);
				lBean.Data_Y.AddRange(yvals);
				TempGraph.LineBeans.Add(lBean);
			}

			// The FWD-case-5 series use the same eight modes as D5. Counting the series:
			// A_Chop_Buck_DCDC gets 8 base + 2 T2 + 2 case-2 + 2 Tf = 14 lines, an A-class NPC
			// mode matches every block and gets 8 + 16 + 2 = 26, and a mode in no list gets 10.
			if (this.Mode == DefVal.ModeEnum.A_3PhA_DC_AC_I_NPC || this.Mode == DefVal.ModeEnum.A_3PhB_DC_AC_I_NPC
				|| this.Mode == DefVal.ModeEnum.A_2PhA_DC_AC_I_NPC || this.Mode == DefVal.ModeEnum.A_2PhB_DC_AC_I_NPC
				|| this.Mode == DefVal.ModeEnum.NPC_CLASS_A_3PhA_DC_AC || this.Mode == DefVal.ModeEnum.NPC_CLASS_A_3PhB_DC_AC
				|| this.Mode == DefVal.ModeEnum.NPC_CLASS_A_2PhA_DC_AC || this.Mode == DefVal.ModeEnum.NPC_CLASS_A_2PhB_DC_AC)
			{
				yvals = scbean.Results.Select(srslt => srslt.Result.TempResults.TempResults.FwdCase5.Tc_Max).ToList();
				lBean = new LineBean { PlotName = "TcD5-Max" };
				lBean.Data_X.AddRange(xvals);
				lBean.Data_Y.AddRange(yvals);
				TempGraph.LineBeans.Add(lBean);

				yvals = scbean.Results.Select(srslt => srslt.Result.TempResults.TempResults.FwdCase5.Tc_Ave).ToList();
				lBean = new LineBean { PlotName = "TcD5-Ave" };
				lBean.Data_X.AddRange(xvals);
				lBean.Data_Y.AddRange(yvals);
				TempGraph.LineBeans.Add(lBean);
			}

			// The Tf maximum and average series come last and are added in every mode, after all
			// the device and case series.
			yvals = scbean.Results.Select(srslt => srslt.Result.TempResults.TempResults.Tf_Max).ToList();
			lBean = new LineBean { PlotName = "Tf-Max" };
			lBean.Data_X.AddRange(xvals);
			lBean.Data_Y.AddRange(yvals);
			TempGraph.LineBeans.Add(lBean);

			yvals = scbean.Results.Select(srslt => srslt.Result.TempResults.TempResults.Tf_Ave).ToList();
			lBean = new LineBean { PlotName = "Tf-Ave" };
			lBean.Data_X.AddRange(xvals);
			lBean.Data_Y.AddRange(yvals);
			TempGraph.LineBeans.Add(lBean);
		}
	}
}
