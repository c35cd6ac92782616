/*
 * Shows a baseline row's execution statistics as a two-column list. Init sets the columns and adds
 * one row per entry of FStatistics, and UpdateStatistics fills the value column from a DataRow,
 * dividing by the executions in last span mode. Row i of the list matches entry i of FStatistics,
 * and the update relies on that match.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Quest.Tuning.Oracle.Common
{
	// Baseline is the Designer's name for the aggregate view.
	public enum TBaselineStatType
	{
		btAggregate = 0,
		/// <summary>
		/// An alias with the same value 0, so both names select the aggregate view.
		/// </summary>
		Baseline = btAggregate,
		btLastSpan = 1
	}

	/// <summary>
	/// The execution statistics of a baseline row: totals (aggregate) or per execution (last span).
	/// </summary>
	public class ucBaselineStatisticsTreeList : UserControl
	{
		/// <summary>
		/// Each pair is a DataRow column name and its caption, and the order sets the row order.
		/// Executions must stay first, because UpdateStatistics skips index 0 when it divides.
		/// </summary>
		private static readonly string[][] FStatistics =
		{
			new[] { BaselineSession.C_EXECUTIONS, "Executions" },
			new[] { BaselineSession.C_ELAPSED_TIME, "Elapsed time (microseconds)" },
			new[] { BaselineSession.C_CPU_TIME, "CPU time (microseconds)" },
			new[] { BaselineSession.C_BUFFER_GETS, "Buffer gets" },
			new[] { BaselineSession.C_DISK_READS, "Disk reads" },
			new[] { BaselineSession.C_DIRECT_WRITES, "Direct writes" },
			new[] { BaselineSession.C_ROWS_PROCESSED, "Rows processed" },
			new[] { BaselineSession.C_FETCHES, "Fetches" },
			new[] { BaselineSession.C_END_OF_FETCH_COUNT, "End of fetch count" },
			new[] { BaselineSession.C_OPTIMIZER_COST, "Optimizer cost" }
		};

		private readonly ListView lvStatistics = new ListView();

		public ucBaselineStatisticsTreeList()
		{
			lvStatistics.View = View.Details;
			lvStatistics.FullRowSelect = true;
			lvStatistics.Dock = DockStyle.Fill;
			// Keys pressed in the list are raised as this control's own KeyDown.
			lvStatistics.KeyDown += delegate(object sender, KeyEventArgs e) { OnKeyDown(e); };
			Controls.Add(lvStatistics);
		}

		public TBaselineStatType BaselineStatType { get; set; }

		public void Init()
		{
			lvStatistics.Columns.Clear();
			lvStatistics.Columns.Add("Statistic", 140);
			// BaselineStatType must be set before Init, since a later change does not rename the
			// column until Init runs again.
			lvStatistics.Columns.Add(BaselineStatType == TBaselineStatType.btLastSpan ? "Per execution" : "Total", 120, HorizontalAlignment.Right);
			lvStatistics.Items.Clear();
			foreach (string[] lStatistic in FStatistics)
				lvStatistics.Items.Add(new ListViewItem(new[] { lStatistic[1], string.Empty }));
		}

		public void ClearStatistics()
		{
			foreach (ListViewItem lItem in lvStatistics.Items)
				lItem.SubItems[1].Text = string.Empty;
		}

		public void UpdateStatistics(DataRow aRow)
		{
			// Init runs on the first update if the caller has not called it.
			if (lvStatistics.Items.Count == 0)
				Init();
			long lExecutions = ValueOf(aRow, BaselineSession.C_EXECUTIONS);
			for (int i = 0; i < FStatistics.Length; i++)
			{
				long lValue = ValueOf(aRow, FStatistics[i][0]);
				// Per execution: each figure over the executions; the executions and the cost stay as they are.
				if (BaselineStatType == TBaselineStatType.btLastSpan && i > 0 && FStatistics[i][0] != BaselineSession.C_OPTIMIZER_COST)
					lValue = lExecutions > 0 ? lValue / lExecutions : 0;
				lvStatistics.Items[i].SubItems[1].Text = lValue.ToString("N0");
			}
		}

		private static long ValueOf(DataRow aRow, string aColumn)
		{
			// A null row, a missing column or a NULL value counts as 0, so a partial row still
			// fills every line.
			if (aRow == null || !aRow.Table.Columns.Contains(aColumn) || aRow[aColumn] is DBNull)
				return 0;
			return Convert.ToInt64(aRow[aColumn]);
		}
	}
}
