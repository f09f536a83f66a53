using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
namespace Restaurant
{
	public partial class frmKOT : Form
	{
		private void SKOTprintDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
			Restaurant.Class.clsMain.PrintUnits(e);
			int num = 0;
			double num2 = default(double);
			int num4 = default(int);
			Font font = new Font("Arial", 9f, FontStyle.Bold);
			Brush black = Brushes.Black;
			float num5 = 10f;
			float num6 = 10f;
			string Text2 = "";
			string text2 = "";
			string Text4 = "";
			text2 = "                       KOT";
			string text3 = text2;
			font = new Font("Arial", 12f, FontStyle.Bold);
			e.Graphics.DrawString(text3, font, black, 10f, num5 += 20f);
			font = new Font("Arial", 8f, FontStyle.Bold | FontStyle.Italic);
			e.Graphics.DrawString(Text2, font, black, 10f, num5 += 20f);
			string text4 = "-----------------------------------------------";
			DataSet dataSet = new DataSet();
			string selectCommandText = "SELECT [ID],[SalesDate] FROM [tblSales] WHERE [ID]=?";
			oda = new OleDbDataAdapter(selectCommandText, cn);
			oda.SelectCommand.Parameters.AddWithValue("@ID", NSaleId);
			oda.Fill(dataSet, "tblSales");
			foreach (DataRow row in dataSet.Tables[0].Rows)
			{
				string text5 = "KOT No :" + row["ID"];
				string text6 = "Date :" + DateTime.Now.ToString("dd-MMM-yyyy hh:mm tt");
				string value = text5 + "           " + text6;
				font = new Font("Arial", 8f, FontStyle.Regular);
                e.Graphics.DrawString(value, font, black, 10f, num5 += 20f);
			}
			font = new Font("Arial", 12f, FontStyle.Regular);
			e.Graphics.DrawString(text4, font, black, 10f, num5 += 10f);
			text2 = "SlNo Item                                               Qty";
			font = new Font("Arial", 8f, FontStyle.Regular);
			e.Graphics.DrawString(text2, font, black, 10f, num5 += 20f);
			font = new Font("Arial", 12f, FontStyle.Regular);
			e.Graphics.DrawString(text4, font, black, 10f, num5 += 10f);
			num = 0;
			num2 = 0.0;
			selectCommandText = "SELECT [SalesId],[ItemId],[ItemCode],[ItemName],[Narration],[LocalLanguage],[LocalLanguage1],[Qty],[Rate],[Amount] FROM [tblSalesDetail] WHERE [SalesId]=?";
			oda = new OleDbDataAdapter(selectCommandText, cn);
			oda.SelectCommand.Parameters.AddWithValue("@SalesId", NSaleId);
			DataSet dataSet2 = new DataSet();
			oda.Fill(dataSet2, "tblSalesDetail");
			string Text5 = "";
			string Text6 = "";
			foreach (DataRow row2 in dataSet2.Tables[0].Rows)
			{
				num++;
				string text7 = num.ToString("00") + "   ";
				string text8 = row2["ItemName"] + "                           ";
				text8 = text8.Substring(0, 25);
				string text9 = row2["Qty"] + "    ";
				text9 = text9.Substring(0, 4);
				num2 += Conversions.ToDouble(row2["Qty"]);
				string text10 = row2["Narration"].ToString();
				string text11 = row2["LocalLanguage"].ToString();
				string text12 = row2["LocalLanguage1"].ToString();
				string text13 = text7;
				string text14 = text8;
				string text15 = text9;
				string text16 = text11;
				string text17 = text12;
				string text18 = text10;
				ItemPrintSize = Class.clsMain.ItemPrintSize;
				font = new Font("Arial", ItemPrintSize, FontStyle.Regular);
				Font font2 = new Font("Arial", ItemPrintSize, FontStyle.Regular);
				if (Class.clsMain.ShowDescription)
				{
					DataSet dataSet3 = new DataSet();
					selectCommandText = "SELECT [Description] FROM [tblItem] WHERE [ItemId]=" + row2["ItemId"].ToString();
					dataSet3 = obj.ExecuteSelectQuery(selectCommandText);
					if (dataSet3.Tables[0].Rows.Count > 0)
					{
						foreach (DataRow row3 in dataSet3.Tables[0].Rows)
						{
							Text4 = row3["Description"].ToString();
						}
						if (Text4 != "")
						{
							Text4 = "(" + Text4 + ")";
						}
					}
					else
					{
						Text4 = "";
					}
				}
				if (Class.clsMain.ShowDescription)
				{
					object obj = Text4;
					if (!Operators.ConditionalCompareObjectEqual(Text4, "", false))
					{
						e.Graphics.DrawString(text13, font, black, num6 = 12f, num5 += 20f);
						if (Class.clsMain.LocalLanguage)
						{
							e.Graphics.DrawString(text16, font2, black, num6 = 40f, num5);
							e.Graphics.DrawString(text17, font2, black, num6 = 40f, num5 += 20f);
							if (Class.clsMain.NarrationActive)
							{
								e.Graphics.DrawString(text18, font, black, num6 = 40f, num5 += 20f);
							}
						}
						else
						{
							e.Graphics.DrawString(text14, font, black, num6 = 40f, num5);
							if (Class.clsMain.NarrationActive)
							{
								e.Graphics.DrawString(text18, font, black, num6 = 40f, num5 += 20f);
							}
						}
						e.Graphics.DrawString(text15, font, black, num6 = 220f, num5);
						if (Conversions.ToString(obj).Length > 56)
						{
							object obj2 = obj;
							num4 = Conversions.ToString(obj2).Length - 55;
							object expression = obj2;
							object[] arguments = new object[2] { 0, 55 };
							string value2 = Conversions.ToString(NewLateBinding.LateGet(expression, null, "Substring", arguments, null, null, null));
							object expression2 = obj2;
							object[] arguments2 = new object[2] { 55, num4 };
							string value3 = Conversions.ToString(NewLateBinding.LateGet(expression2, null, "Substring", arguments2, null, null, null));
							e.Graphics.DrawString(value2, font, black, num6 = 12f, num5 += 20f);
							e.Graphics.DrawString(value3, font, black, num6 = 12f, num5 += 20f);
						}
						else
						{
							e.Graphics.DrawString(Text4, font, black, num6 = 12f, num5 += 20f);
						}
					}
					else
					{
						e.Graphics.DrawString(text13, font, black, num6 = 12f, num5 += 20f);
						if (Class.clsMain.LocalLanguage)
						{
							e.Graphics.DrawString(text16, font2, black, num6 = 40f, num5);
							e.Graphics.DrawString(text17, font2, black, num6 = 40f, num5 += 20f);
							if (Class.clsMain.NarrationActive)
							{
								e.Graphics.DrawString(text18, font, black, num6 = 40f, num5 += 20f);
							}
						}
						else
						{
							e.Graphics.DrawString(text14, font, black, num6 = 40f, num5);
							if (Class.clsMain.NarrationActive)
							{
								e.Graphics.DrawString(text18, font, black, num6 = 40f, num5 += 20f);
							}
						}
						e.Graphics.DrawString(text15, font, black, num6 = 220f, num5);
					}
				}
				else
				{
					e.Graphics.DrawString(text13, font, black, num6 = 12f, num5 += 20f);
					if (Class.clsMain.LocalLanguage)
					{
						e.Graphics.DrawString(text16, font2, black, num6 = 40f, num5);
						e.Graphics.DrawString(text17, font2, black, num6 = 40f, num5 += 20f);
						if (Class.clsMain.NarrationActive)
						{
							e.Graphics.DrawString(text18, font, black, num6 = 40f, num5 += 20f);
						}
					}
					else
					{
						e.Graphics.DrawString(text14, font, black, num6 = 40f, num5);
						if (Class.clsMain.NarrationActive)
						{
							e.Graphics.DrawString(text18, font, black, num6 = 40f, num5 += 20f);
						}
					}
					e.Graphics.DrawString(text15, font, black, num6 = 220f, num5);
				}
			}
			font = new Font("Arial", 12f, FontStyle.Regular);
			e.Graphics.DrawString(text4, font, black, 10f, num5 += 10f);
			text2 = "Total Items :" + Conversions.ToString(num2);
			font = new Font("Arial", 10f, FontStyle.Bold);
			e.Graphics.DrawString(text2, font, black, 150f, num5 += 20f);
			font = new Font("Arial", 8f, FontStyle.Bold | FontStyle.Italic);
			e.Graphics.DrawString(Text2, font, black, 10f, num5 += 20f);
			if (Class.clsMain.KOTTable)
			{
				text2 = "Table :" + Text5;
			}
			if (Class.clsMain.KOTCounter)
			{
				text2 += "                                           ";
				text2 = text2.Substring(0, 42 - Text6.Length);
				text2 += Text6;
			}
			if (Class.clsMain.KOTTable || Class.clsMain.KOTCounter)
			{
				font = new Font("Arial", 8f, FontStyle.Regular);
				e.Graphics.DrawString(text2, font, black, 10f, num5 += 20f);
			}
			text2 = "                              THANK YOU";
			font = new Font("Arial", 8f, FontStyle.Regular);
			e.Graphics.DrawString(text2, font, black, 10f, num5 += 20f);
		}
	}
}
