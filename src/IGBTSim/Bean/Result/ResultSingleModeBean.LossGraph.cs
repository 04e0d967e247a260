/*
 * Builds the loss graph of the result bean, either as one waveform for a single operating point or
 * as a sweep graph with one line per device loss component. On the sweep path, InitGraphBean
 * creates the graph and the shared X values, and that graph is stored in LossGraph. Lines are then
 * appended from the sweep results. T1 and D1 lines are always added, while the T2, D2, T5 and D5
 * groups appear only for the modes in their conditions, so the number and order of lines depend on
 * Mode.
 */
using System.Collections.Generic;
using System.Linq;
using GraphPictureBoxLibrary.bean;
using IGBTCommon.Bean.Calculate;
using IGBTCommon.Define;
using IGBTSim.Resources;

namespace IGBTSim.Bean.Result
{
	partial class ResultSingleModeBean
	{

		/// <summary>
		///		力率設定
		/// </summary>
		public string Pf { get; set; }


		/// <summary>
		///		1動作点の損失グラフ（出力1周期の瞬時損失）
		/// </summary>
		private void setLossGraph(CalculationResultBean cbean)
		{
			// Replaces LossGraph with the graph waveGraph builds from this calculation's loss
			// waveform, using the loss unit for the Y axis.
			LossGraph = waveGraph(cbean.LossResults.Waveform, GraphResource.Unit_Y_Loss, true);
		}

		/// <summary>
		/// Builds a sweep graph where each Y value comes from one entry of scbean.Results.
		/// Mode.Value is read, so Mode must have a value before this runs. As a worked count, an
		/// NPC_CLASS_A mode gets 21 lines (7 + 4 + 3 + 4 + 3), an AT_NPC mode 12, and a buck
		/// chopper mode 14, while a mode outside every list gets only the 7 T1/D1 lines.
		/// </summary>
		private void setLossGraph(UserPlotBean ubean,SweepCalculationResultBean scbean)
		{
			string sTitle = GraphResource.Title_Y_Loss;
			string sUnit = GraphResource.Unit_Y_Loss;

			List<double> lstX = new List<double>();
			GraphBean wkGraph = new GraphBean();
			// InitGraphBean takes wkGraph and lstX by ref and fills in the axes and the X values,
			// and lstX is then shared by every line added below.
			InitGraphBean(Mode.Value, ubean, scbean, sTitle, sUnit, ref wkGraph, ref lstX);
			// Assigned only after InitGraphBean, because the ref parameter lets that call swap the
			// object; every line below is added to this same graph through LossGraph.
			LossGraph = wkGraph;

			// lstY doubles as a flag: each device group resets it to null and only a matching mode
			// fills it, so the null check after each mode test decides whether that group is drawn
			// at all.
			List<double> lstY = null;
			LineBean wkBeanT1 = null;
			LineBean wkBeanT2 = null;
			LineBean wkBeanT5 = null;
			LineBean wkBeanD1 = null;
			LineBean wkBeanD2 = null;
			LineBean wkBeanD5 = null;
			LineBean wkBeanP1on = null;
			LineBean wkBeanP2on = null;
			LineBean wkBeanP5on = null;
			LineBean wkBeanP1off = null;
			LineBean wkBeanP2off = null;
			LineBean wkBeanP5off = null;
			LineBean wkBeanP1SAT = null;
			LineBean wkBeanP2SAT = null;
			LineBean wkBeanP5SAT = null;
			LineBean wkBeanPF1 = null;
			LineBean wkBeanPF2 = null;
			LineBean wkBeanPF5 = null;
			LineBean wkBeanPRR1 = null;
			LineBean wkBeanPRR2 = null;
			LineBean wkBeanPRR5 = null;



			// Each Y list holds one value per sweep result, in the order of scbean.Results, here
			// taken from the T1 loss breakdown.
			lstY = scbean.Results.Select(srslt =>
				srslt.Result.LossResults.LossResults.Igbt1.Total).ToList();
			wkBeanT1 = new LineBean() { PlotName = "T1" };
			wkBeanT1.Data_X.AddRange(lstX);
			wkBeanT1.Data_Y.AddRange(lstY);
			LossGraph.LineBeans.Add(wkBeanT1);

			lstY = scbean.Results.Select(srslt =>
				srslt.Result.LossResults.LossResults.Igbt1.P_Sat).ToList();
			wkBeanP1SAT = new LineBean() { PlotName = "Psat(T1)" };
			wkBeanP1SAT.Data_X.AddRange(lstX);
			wkBeanP1SAT.Data_Y.AddRange(lstY);
			LossGraph.LineBeans.Add(wkBeanP1SAT);

			lstY = scbean.Results.Select(srslt =>
				srslt.Result.LossResults.LossResults.Igbt1.P_On).ToList();
			wkBeanP1on = new LineBean() { PlotName = "Pon(T1)" };
			wkBeanP1on.Data_X.AddRange(lstX);
			wkBeanP1on.Data_Y.AddRange(lstY);
			LossGraph.LineBeans.Add(wkBeanP1on);

			lstY = scbean.Results.Select(srslt =>
				srslt.Result.LossResults.LossResults.Igbt1.P_Off).ToList();
			wkBeanP1off = new LineBean() { PlotName = "Poff(T1)" };
			wkBeanP1off.Data_X.AddRange(lstX);
			wkBeanP1off.Data_Y.AddRange(lstY);
			LossGraph.LineBeans.Add(wkBeanP1off);


			// The D1 lines follow T1 unconditionally, so every mode has these seven lines before
			// any mode check is made.
			lstY = scbean.Results.Select(srslt =>
				srslt.Result.LossResults.LossResults.Fwd1.Total).ToList();
			wkBeanD1 = new LineBean() { PlotName = "D1" };
			wkBeanD1.Data_X.AddRange(lstX);
			wkBeanD1.Data_Y.AddRange(lstY);
			LossGraph.LineBeans.Add(wkBeanD1);

			lstY = scbean.Results.Select(srslt =>
				srslt.Result.LossResults.LossResults.Fwd1.Pf).ToList();
			wkBeanPF1 = new LineBean() { PlotName = "Pf(D1)" };
			wkBeanPF1.Data_X.AddRange(lstX);
			wkBeanPF1.Data_Y.AddRange(lstY);
			LossGraph.LineBeans.Add(wkBeanPF1);

			lstY = scbean.Results.Select(srslt =>
				srslt.Result.LossResults.LossResults.Fwd1.Prr).ToList();
			wkBeanPRR1 = new LineBean() { PlotName = "Prr(D1)" };
			wkBeanPRR1.Data_X.AddRange(lstX);
			wkBeanPRR1.Data_Y.AddRange(lstY);
			LossGraph.LineBeans.Add(wkBeanPRR1);



			lstY = null;


			// T2 applies to both chopper modes and to all four NPC families; its lines come in the
			// order total, Psat, Pon, Poff, matching the T1 group.
			if (Mode == DefVal.ModeEnum.A_Chop_Buck_DCDC
				|| Mode == DefVal.ModeEnum.A_3PhA_DC_AC_AT_NPC
				|| Mode == DefVal.ModeEnum.A_3PhB_DC_AC_AT_NPC
				|| Mode == DefVal.ModeEnum.A_2PhA_DC_AC_AT_NPC
				|| Mode == DefVal.ModeEnum.A_2PhB_DC_AC_AT_NPC
				|| Mode == DefVal.ModeEnum.A_Chop_Boost_DCDC
				|| Mode == DefVal.ModeEnum.NPC_CLASS_T_3PhA_DC_AC
				|| Mode == DefVal.ModeEnum.NPC_CLASS_T_3PhB_DC_AC
				|| Mode == DefVal.ModeEnum.NPC_CLASS_T_2PhA_DC_AC
				|| Mode == DefVal.ModeEnum.NPC_CLASS_T_2PhB_DC_AC
				|| Mode == DefVal.ModeEnum.A_3PhA_DC_AC_I_NPC
				|| Mode == DefVal.ModeEnum.A_3PhB_DC_AC_I_NPC
				|| Mode == DefVal.ModeEnum.A_2PhA_DC_AC_I_NPC
				|| Mode == DefVal.ModeEnum.A_2PhB_DC_AC_I_NPC
				|| Mode == DefVal.ModeEnum.NPC_CLASS_A_3PhA_DC_AC
				|| Mode == DefVal.ModeEnum.NPC_CLASS_A_3PhB_DC_AC
				|| Mode == DefVal.ModeEnum.NPC_CLASS_A_2PhA_DC_AC
				|| Mode == DefVal.ModeEnum.NPC_CLASS_A_2PhB_DC_AC
				)
			{
				lstY = scbean.Results.Select(srslt =>
						srslt.Result.LossResults.LossResults.Igbt2.Total).ToList();
			}
			// Reached only when the mode test above filled lstY; otherwise no T2 line is added.
			if (lstY != null)
			{
				wkBeanT2 = new LineBean() { PlotName = "T2" };
				wkBeanT2.Data_X.AddRange(lstX);
				wkBeanT2.Data_Y.AddRange(lstY);
				LossGraph.LineBeans.Add(wkBeanT2);

				lstY = scbean.Results.Select(srslt =>
					srslt.Result.LossResults.LossResults.Igbt2.P_Sat).ToList();
				wkBeanP2SAT = new LineBean() { PlotName = "Psat(T2)" };
				wkBeanP2SAT.Data_X.AddRange(lstX);
				wkBeanP2SAT.Data_Y.AddRange(lstY);
				LossGraph.LineBeans.Add(wkBeanP2SAT);


				lstY = scbean.Results.Select(srslt =>
					srslt.Result.LossResults.LossResults.Igbt2.P_On).ToList();
				wkBeanP2on = new LineBean() { PlotName = "Pon(T2)" };
				wkBeanP2on.Data_X.AddRange(lstX);
				wkBeanP2on.Data_Y.AddRange(lstY);
				LossGraph.LineBeans.Add(wkBeanP2on);

				lstY = scbean.Results.Select(srslt =>
					srslt.Result.LossResults.LossResults.Igbt2.P_Off).ToList();
				wkBeanP2off = new LineBean() { PlotName = "Poff(T2)" };
				wkBeanP2off.Data_X.AddRange(lstX);
				wkBeanP2off.Data_Y.AddRange(lstY);
				LossGraph.LineBeans.Add(wkBeanP2off);


				// Only the AT_NPC modes add a recovery line here. It reads Fwd2.Prr but is labeled
				// Prr(T2), and because these modes are absent from the D2 list below, they get no
				// D2 lines.
				if (Mode == DefVal.ModeEnum.A_3PhA_DC_AC_AT_NPC
					|| Mode == DefVal.ModeEnum.A_3PhB_DC_AC_AT_NPC
					|| Mode == DefVal.ModeEnum.A_2PhA_DC_AC_AT_NPC
					|| Mode == DefVal.ModeEnum.A_2PhB_DC_AC_AT_NPC)
				{
					lstY = scbean.Results.Select(srslt =>
						srslt.Result.LossResults.LossResults.Fwd2.Prr).ToList();
					wkBeanPRR2 = new LineBean() { PlotName = "Prr(T2)" };
					wkBeanPRR2.Data_X.AddRange(lstX);
					wkBeanPRR2.Data_Y.AddRange(lstY);
					LossGraph.LineBeans.Add(wkBeanPRR2);
				}
			}


			lstY = null;

			// The D2 list is the T2 list without the AT_NPC modes, so wkBeanPRR2 is set either in
			// the block above or in this group, never in both.
			if (Mode == DefVal.ModeEnum.A_Chop_Buck_DCDC
				|| Mode == DefVal.ModeEnum.A_Chop_Boost_DCDC
				|| Mode == DefVal.ModeEnum.NPC_CLASS_T_3PhA_DC_AC
				|| Mode == DefVal.ModeEnum.NPC_CLASS_T_3PhB_DC_AC
				|| Mode == DefVal.ModeEnum.NPC_CLASS_T_2PhA_DC_AC
				|| Mode == DefVal.ModeEnum.NPC_CLASS_T_2PhB_DC_AC
				|| Mode == DefVal.ModeEnum.A_3PhA_DC_AC_I_NPC
				|| Mode == DefVal.ModeEnum.A_3PhB_DC_AC_I_NPC
				|| Mode == DefVal.ModeEnum.A_2PhA_DC_AC_I_NPC
				|| Mode == DefVal.ModeEnum.A_2PhB_DC_AC_I_NPC
				|| Mode == DefVal.ModeEnum.NPC_CLASS_A_3PhA_DC_AC
				|| Mode == DefVal.ModeEnum.NPC_CLASS_A_3PhB_DC_AC
				|| Mode == DefVal.ModeEnum.NPC_CLASS_A_2PhA_DC_AC
				|| Mode == DefVal.ModeEnum.NPC_CLASS_A_2PhB_DC_AC)
			{
				lstY = scbean.Results.Select(srslt =>
					srslt.Result.LossResults.LossResults.Fwd2.Total).ToList();
			}
			if (lstY != null)
			{
				wkBeanD2 = new LineBean() { PlotName = "D2" };
				wkBeanD2.Data_X.AddRange(lstX);
				wkBeanD2.Data_Y.AddRange(lstY);
				LossGraph.LineBeans.Add(wkBeanD2);

				lstY = scbean.Results.Select(srslt =>
					srslt.Result.LossResults.LossResults.Fwd2.Pf).ToList();
				wkBeanPF2 = new LineBean() { PlotName = "Pf(D2)" };
				wkBeanPF2.Data_X.AddRange(lstX);
				wkBeanPF2.Data_Y.AddRange(lstY);
				LossGraph.LineBeans.Add(wkBeanPF2);

				lstY = scbean.Results.Select(srslt =>
					srslt.Result.LossResults.LossResults.Fwd2.Prr).ToList();
				wkBeanPRR2 = new LineBean() { PlotName = "Prr(D2)" };
				wkBeanPRR2.Data_X.AddRange(lstX);
				wkBeanPRR2.Data_Y.AddRange(lstY);
				LossGraph.LineBeans.Add(wkBeanPRR2);
			}



			lstY = null;

			// T5 exists only for the four NPC_CLASS_A modes, which are also the only modes that
			// reach 21 lines.
			if (Mode == DefVal.ModeEnum.NPC_CLASS_A_3PhA_DC_AC
				|| Mode == DefVal.ModeEnum.NPC_CLASS_A_3PhB_DC_AC
				|| Mode == DefVal.ModeEnum.NPC_CLASS_A_2PhA_DC_AC
				|| Mode == DefVal.ModeEnum.NPC_CLASS_A_2PhB_DC_AC)
			{
				lstY = scbean.Results.Select(srslt =>
					srslt.Result.LossResults.LossResults.Igbt5.Total).ToList();
			}
			if (lstY != null)
			{
				wkBeanT5 = new LineBean() { PlotName = "T5" };
				wkBeanT5.Data_X.AddRange(lstX);
				wkBeanT5.Data_Y.AddRange(lstY);
				LossGraph.LineBeans.Add(wkBeanT5);

				lstY = scbean.Results.Select(srslt =>
					srslt.Result.LossResults.LossResults.Igbt5.P_Sat).ToList();
				wkBeanP5SAT = new LineBean() { PlotName = "Psat(T5)" };
				wkBeanP5SAT.Data_X.AddRange(lstX);
				wkBeanP5SAT.Data_Y.AddRange(lstY);
				LossGraph.LineBeans.Add(wkBeanP5SAT);


				lstY = scbean.Results.Select(srslt =>
					srslt.Result.LossResults.LossResults.Igbt5.P_On).ToList();
				wkBeanP5on = new LineBean() { PlotName = "Pon(T5)" };
				wkBeanP5on.Data_X.AddRange(lstX);
				wkBeanP5on.Data_Y.AddRange(lstY);
				LossGraph.LineBeans.Add(wkBeanP5on);

				lstY = scbean.Results.Select(srslt =>
					srslt.Result.LossResults.LossResults.Igbt5.P_Off).ToList();
				wkBeanP5off = new LineBean() { PlotName = "Poff(T5)" };
				wkBeanP5off.Data_X.AddRange(lstX);
				wkBeanP5off.Data_Y.AddRange(lstY);
				LossGraph.LineBeans.Add(wkBeanP5off);
			}



			lstY = null;

			// D5 applies to both the I_NPC and NPC_CLASS_A modes, so an I_NPC mode gets D5 lines
			// without any T5 lines.
			if (Mode == DefVal.ModeEnum.A_3PhA_DC_AC_I_NPC
				|| Mode == DefVal.ModeEnum.A_3PhB_DC_AC_I_NPC
				|| Mode == DefVal.ModeEnum.A_2PhA_DC_AC_I_NPC
				|| Mode == DefVal.ModeEnum.A_2PhB_DC_AC_I_NPC
				|| Mode == DefVal.ModeEnum.NPC_CLASS_A_3PhA_DC_AC
				|| Mode == DefVal.ModeEnum.NPC_CLASS_A_3PhB_DC_AC
				|| Mode == DefVal.ModeEnum.NPC_CLASS_A_2PhA_DC_AC
				|| Mode == DefVal.ModeEnum.NPC_CLASS_A_2PhB_DC_AC)
			{
				lstY = scbean.Results.Select(srslt =>
					srslt.Result.LossResults.LossResults.Fwd5.Total).ToList();
			}
			if (lstY != null)
			{
				wkBeanD5 = new LineBean() { PlotName = "D5" };
				wkBeanD5.Data_X.AddRange(lstX);
				wkBeanD5.Data_Y.AddRange(lstY);
				LossGraph.LineBeans.Add(wkBeanD5);

				lstY = scbean.Results.Select(srslt =>
					srslt.Result.LossResults.LossResults.Fwd5.Pf).ToList();
				wkBeanPF5 = new LineBean() { PlotName = "Pf(D5)" };
				wkBeanPF5.Data_X.AddRange(lstX);
				wkBeanPF5.Data_Y.AddRange(lstY);
				LossGraph.LineBeans.Add(wkBeanPF5);

				// Prr(D5) is the last line added, so for I_NPC and NPC_CLASS_A modes it is the
				// final entry in LossGraph.LineBeans.
				lstY = scbean.Results.Select(srslt =>
					srslt.Result.LossResults.LossResults.Fwd5.Prr).ToList();
				wkBeanPRR5 = new LineBean() { PlotName = "Prr(D5)" };
				wkBeanPRR5.Data_X.AddRange(lstX);
				wkBeanPRR5.Data_Y.AddRange(lstY);
				LossGraph.LineBeans.Add(wkBeanPRR5);
			}
		}
	}
}
