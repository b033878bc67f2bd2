/*
 * Fills one panel of the main form from DataGameUser.House.Jiepu. It sets two labels with a count
 * pair and a time, fills three list views from parallel five-slot arrays, and sets a master label
 * plus a time label whose color flags a positive value. Nothing runs unless GameText.Check(2080)
 * returns true and DataGame.ingame is set. Each table loop finds its rows by a running count, so
 * each list view must be empty when its loop starts. One scratch row array carries column text
 * into every table and is blanked between tables.
 */
using System;
using System.Web;
using System.Media;
using System.Drawing;
using System.Runtime;
using System.Reflection.Emit;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using AxSHDocVw;
using MSXML2;

namespace melnonia
{
public partial class FormMain : Form 
{
	/// <summary>
	/// Takes no arguments and returns nothing: it reads static game data and writes only to this
	/// form's labels and list views. NoInlining tells the JIT never to inline it into a caller.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	void FaceShow_House_Jiepu() 
	{
		// If either gate fails, the method returns without touching any control, so the panel
		// keeps whatever it showed before.
		if(melnonia.GameData.GameText.Check(2080))
		{
			if(DataGame.ingame)
			{
				// Runs before any rows are added. The loops below reach the new row as Items[k],
				// where k counts the rows they added, and that is the right row only when the list
				// view starts with no rows.
				FaceClear_House_Jiepu();
				
				// Shows num, then the text for id 63954, then nummax, with no spaces added; num 3
				// and nummax 5 give "3", that text, then "5".
				labHouseJiepuNum.Text = DataGameUser.House.Jiepu.num.ToString() + melnonia.GameData.GameText.Get(63954) + DataGameUser.House.Jiepu.nummax.ToString();
				// The raw seconds value is turned into display text by Util.getTimeFromSec.
				labHouseJiepuTime.Text = Util.getTimeFromSec(DataGameUser.House.Jiepu.lasttime);
				
				// Ten entries cover the widest table, since the third has ten columns; the first
				// two tables read only entries 0 to 6. Entries start as null.
				string[] row = new string[10];
				int i = 0;
				int j = 0;
				// i walks the five data slots while k counts rows actually added; they drift apart
				// as soon as a slot is skipped.
				int k = 0;
				
				// BeginUpdate holds off redrawing until the matching EndUpdate, so the list
				// repaints once rather than once per added row.
				lvHouseJiepu1.BeginUpdate();
				i = 0;
				k = 0;
				// Exactly five slots are read, so every slave1 array must have at least five
				// elements or the indexing throws.
				while(i < 5) 
				{
					// An id of 0 marks an empty slot: no row is added and k stays put. With
					// slave1id {0, 7, 0, 9, 0}, slot 1 becomes row 0 and slot 3 becomes row 1.
					if(DataGameUser.House.Jiepu.slave1id[i] == 0) 
					{
						i++;
						continue;
					}
					row[0] = DataGameUser.House.Jiepu.slave1id[i].ToString();
					row[1] = DataGameUser.House.Jiepu.slave1name[i];
					row[2] = DataGameUser.House.Jiepu.slave1level[i].ToString();
					
					// Types 1 to 3 each fill columns 3 and 4. Any other type fills neither, so
					// those entries keep what the reused row array held from the previous slot.
					switch(DataGameUser.House.Jiepu.slave1type[i])
					{
						case 1:
							row[3] = melnonia.GameData.GameText.Get(63964);
							row[4] = melnonia.GameData.GameText.Get(63976);
							break;
						case 2:
							row[3] = melnonia.GameData.GameText.Get(63984);
							row[4] = melnonia.GameData.GameText.Get(63996);
							break;
						case 3:
							row[3] = melnonia.GameData.GameText.Get(64004);
							row[4] = melnonia.GameData.GameText.Get(64016);
							break;
					}
					
					row[5] = DataGameUser.House.Jiepu.slave1zhanli[i].ToString();
					// Column 6 starts blank. The quality switch below writes it on the list item
					// itself so that it can also set that cell's color.
					row[6] = "";
					
					// Only the first seven row entries are copied, matching this table's seven
					// columns.
					lvHouseJiepu1.Items.Add(new ListViewItem(
								new String[] { row[0], row[1], row[2], row[3], row[4], row[5], row[6] }));
					// While the item style applies to sub-items, WinForms ignores a sub-item's own
					// ForeColor. Turning it off lets the color set below show on column 6 alone.
					lvHouseJiepu1.Items[k].UseItemStyleForSubItems = false;
					// Each quality from 1 to 15 sets the cell text from one lookup and its color
					// from another lookup, parsed by ColorTranslator.FromHtml. A value outside 1
					// to 15 leaves the cell blank in the default color.
					switch(DataGameUser.House.Jiepu.slave1pinzhi[i])
					{
						case 1:
							lvHouseJiepu1.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64024);
							lvHouseJiepu1.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64036));
							break;
						case 2:
							lvHouseJiepu1.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64054);
							lvHouseJiepu1.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64066));
							break;
						case 3:
							lvHouseJiepu1.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64084);
							lvHouseJiepu1.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64096));
							break;
						case 4:
							lvHouseJiepu1.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64114);
							lvHouseJiepu1.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64126));
							break;
						case 5:
							lvHouseJiepu1.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64144);
							lvHouseJiepu1.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64156));
							break;
						case 6:
							lvHouseJiepu1.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64174);
							lvHouseJiepu1.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64186));
							break;
						case 7:
							lvHouseJiepu1.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64204);
							lvHouseJiepu1.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64216));
							break;
						case 8:
							lvHouseJiepu1.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64234);
							lvHouseJiepu1.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64246));
							break;
						case 9:
							lvHouseJiepu1.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64264);
							lvHouseJiepu1.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64276));
							break;
						case 10:
							lvHouseJiepu1.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64294);
							lvHouseJiepu1.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64306));
							break;
						case 11:
							lvHouseJiepu1.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64324);
							lvHouseJiepu1.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64336));
							break;
						case 12:
							lvHouseJiepu1.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64354);
							lvHouseJiepu1.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64366));
							break;
						case 13:
							lvHouseJiepu1.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64384);
							lvHouseJiepu1.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64396));
							break;
						case 14:
							lvHouseJiepu1.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64414);
							lvHouseJiepu1.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64426));
							break;
						case 15:
							lvHouseJiepu1.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64444);
							lvHouseJiepu1.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64456));
							break;
					}
					
					// i advances on every pass, but k only for slots that produced a row.
					i++;
					k++;
				}
				lvHouseJiepu1.EndUpdate();
				
				// Blanks all ten entries so that text from the first table cannot carry into the
				// second when a type switch sets nothing.
				for(j = 0; j < row.Length; j++)
				{
					row[j] = "";
				}
				
				// Same columns and rules as the first table, but it reads the slave2 arrays and
				// draws type and quality text from a separate range of ids.
				lvHouseJiepu2.BeginUpdate();
				i = 0;
				k = 0;
				while(i < 5) 
				{
					// As in the first table, an id of 0 skips the slot without advancing k.
					if(DataGameUser.House.Jiepu.slave2id[i] == 0) 
					{
						i++;
						continue;
					}
					row[0] = DataGameUser.House.Jiepu.slave2id[i].ToString();
					row[1] = DataGameUser.House.Jiepu.slave2name[i];
					row[2] = DataGameUser.House.Jiepu.slave2level[i].ToString();
					
					// A type outside 1 to 3 leaves columns 3 and 4 as the previous slot set them,
					// or blank for the first row after the reset.
					switch(DataGameUser.House.Jiepu.slave2type[i])
					{
						case 1:
							row[3] = melnonia.GameData.GameText.Get(64474);
							row[4] = melnonia.GameData.GameText.Get(64486);
							break;
						case 2:
							row[3] = melnonia.GameData.GameText.Get(64494);
							row[4] = melnonia.GameData.GameText.Get(64506);
							break;
						case 3:
							row[3] = melnonia.GameData.GameText.Get(64514);
							row[4] = melnonia.GameData.GameText.Get(64526);
							break;
					}
					
					row[5] = DataGameUser.House.Jiepu.slave2zhanli[i].ToString();
					row[6] = "";
					
					lvHouseJiepu2.Items.Add(new ListViewItem(
								new String[] { row[0], row[1], row[2], row[3], row[4], row[5], row[6] }));
					// Needed for the same reason as in the first table, so the quality color shows
					// on column 6.
					lvHouseJiepu2.Items[k].UseItemStyleForSubItems = false;
					// The same fifteen quality cases as the first table, each with its own text
					// and color lookup ids.
					switch(DataGameUser.House.Jiepu.slave2pinzhi[i])
					{
						case 1:
							lvHouseJiepu2.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64534);
							lvHouseJiepu2.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64546));
							break;
						case 2:
							lvHouseJiepu2.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64564);
							lvHouseJiepu2.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64576));
							break;
						case 3:
							lvHouseJiepu2.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64594);
							lvHouseJiepu2.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64606));
							break;
						case 4:
							lvHouseJiepu2.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64624);
							lvHouseJiepu2.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64636));
							break;
						case 5:
							lvHouseJiepu2.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64654);
							lvHouseJiepu2.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64666));
							break;
						case 6:
							lvHouseJiepu2.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64684);
							lvHouseJiepu2.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64696));
							break;
						case 7:
							lvHouseJiepu2.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64714);
							lvHouseJiepu2.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64726));
							break;
						case 8:
							lvHouseJiepu2.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64744);
							lvHouseJiepu2.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64756));
							break;
						case 9:
							lvHouseJiepu2.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64774);
							lvHouseJiepu2.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64786));
							break;
						case 10:
							lvHouseJiepu2.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64804);
							lvHouseJiepu2.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64816));
							break;
						case 11:
							lvHouseJiepu2.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64834);
							lvHouseJiepu2.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64846));
							break;
						case 12:
							lvHouseJiepu2.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64864);
							lvHouseJiepu2.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64876));
							break;
						case 13:
							lvHouseJiepu2.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64894);
							lvHouseJiepu2.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64906));
							break;
						case 14:
							lvHouseJiepu2.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64924);
							lvHouseJiepu2.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64936));
							break;
						case 15:
							lvHouseJiepu2.Items[k].SubItems[6].Text = melnonia.GameData.GameText.Get(64954);
							lvHouseJiepu2.Items[k].SubItems[6].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(64966));
							break;
					}
						
					i++;
					k++;
				}
				lvHouseJiepu2.EndUpdate();
				
				// Reset again before the ten-column third table, which uses every entry.
				for(j = 0; j < row.Length; j++)
				{
					row[j] = "";
				}
				
				labHouseJiepu3Master.Text = DataGameUser.House.Jiepu.master;
				// Formatted the same way as the other times; the check below then colors the label
				// by the raw value.
				labHouseJiepu3Hudonglasttime.Text = Util.getTimeFromSec(DataGameUser.House.Jiepu.hudonglasttime);
				// A positive hudonglasttime turns the label red, and zero or negative turns it
				// black. Setting the color on both branches keeps an earlier red from lingering
				// after the value drops.
				if(DataGameUser.House.Jiepu.hudonglasttime > 0)
				{
					labHouseJiepu3Hudonglasttime.ForeColor = Color.Red;
				}
				else
				{
					labHouseJiepu3Hudonglasttime.ForeColor = Color.Black;
				}
				
				// The third table has ten columns and carries list id, escape-rate, time and value
				// columns that the first two lack.
				lvHouseJiepu3.BeginUpdate();
				i = 0;
				k = 0;
				while(i < 5) 
				{
					// Presence is tested on slave3id, while the first column shows slave3listid. A
					// slot with a nonzero listid but an id of 0 is still skipped.
					if(DataGameUser.House.Jiepu.slave3id[i] == 0) 
					{
						i++;
						continue;
					}
					row[0] = DataGameUser.House.Jiepu.slave3listid[i].ToString();
					row[1] = DataGameUser.House.Jiepu.slave3id[i].ToString();
					row[2] = DataGameUser.House.Jiepu.slave3name[i];
					row[3] = DataGameUser.House.Jiepu.slave3level[i].ToString();
					// The number is followed by the text for id 64984; a value of 20 gives "20"
					// then that text.
					row[4] = DataGameUser.House.Jiepu.slave3taopaojilv[i].ToString() 
								+ melnonia.GameData.GameText.Get(64984);
					// Each slot's own time value is formatted by Util.getTimeFromSec.
					row[5] = Util.getTimeFromSec(DataGameUser.House.Jiepu.slave3lasttime[i]);
					// Types 1 to 3 set column 6 to a label and column 7 to a prefix text followed
					// by slave3value; type 2 with value 40 gives the text for 65022 then "40".
					// Other types leave both columns as the previous slot set them, or blank for
					// the first row.
					switch(DataGameUser.House.Jiepu.slave3type[i])
					{
						case 1:
							row[6] = melnonia.GameData.GameText.Get(64990);
							row[7] = melnonia.GameData.GameText.Get(65002) + DataGameUser.House.Jiepu.slave3value[i].ToString();
							break;
						case 2:
							row[6] = melnonia.GameData.GameText.Get(65010);
							row[7] = melnonia.GameData.GameText.Get(65022) + DataGameUser.House.Jiepu.slave3value[i].ToString();
							break;
						case 3:
							row[6] = melnonia.GameData.GameText.Get(65030);
							row[7] = melnonia.GameData.GameText.Get(65042) + DataGameUser.House.Jiepu.slave3value[i].ToString();
							break;
					}
					row[8] = DataGameUser.House.Jiepu.slave3zhanli[i].ToString();
					row[9] = "";
					
					// All ten entries are copied, one per column.
					lvHouseJiepu3.Items.Add(new ListViewItem(
								new String[] { row[0], row[1], row[2], row[3], row[4], row[5], row[6], row[7], row[8], row[9] }));
					// Turning off the item style lets the quality color below apply to column 9
					// alone.
					lvHouseJiepu3.Items[k].UseItemStyleForSubItems = false;
					// Quality fills column 9 here, the last column, rather than column 6 as in the
					// first two tables. Values outside 1 to 15 leave it blank.
					switch(DataGameUser.House.Jiepu.slave3pinzhi[i])
					{
						case 1:
							lvHouseJiepu3.Items[k].SubItems[9].Text = melnonia.GameData.GameText.Get(65050);
							lvHouseJiepu3.Items[k].SubItems[9].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(65062));
							break;
						case 2:
							lvHouseJiepu3.Items[k].SubItems[9].Text = melnonia.GameData.GameText.Get(65080);
							lvHouseJiepu3.Items[k].SubItems[9].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(65092));
							break;
						case 3:
							lvHouseJiepu3.Items[k].SubItems[9].Text = melnonia.GameData.GameText.Get(65110);
							lvHouseJiepu3.Items[k].SubItems[9].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(65122));
							break;
						case 4:
							lvHouseJiepu3.Items[k].SubItems[9].Text = melnonia.GameData.GameText.Get(65140);
							lvHouseJiepu3.Items[k].SubItems[9].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(65152));
							break;
						case 5:
							lvHouseJiepu3.Items[k].SubItems[9].Text = melnonia.GameData.GameText.Get(65170);
							lvHouseJiepu3.Items[k].SubItems[9].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(65182));
							break;
						case 6:
							lvHouseJiepu3.Items[k].SubItems[9].Text = melnonia.GameData.GameText.Get(65200);
							lvHouseJiepu3.Items[k].SubItems[9].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(65212));
							break;
						case 7:
							lvHouseJiepu3.Items[k].SubItems[9].Text = melnonia.GameData.GameText.Get(65230);
							lvHouseJiepu3.Items[k].SubItems[9].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(65242));
							break;
						case 8:
							lvHouseJiepu3.Items[k].SubItems[9].Text = melnonia.GameData.GameText.Get(65260);
							lvHouseJiepu3.Items[k].SubItems[9].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(65272));
							break;
						case 9:
							lvHouseJiepu3.Items[k].SubItems[9].Text = melnonia.GameData.GameText.Get(65290);
							lvHouseJiepu3.Items[k].SubItems[9].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(65302));
							break;
						case 10:
							lvHouseJiepu3.Items[k].SubItems[9].Text = melnonia.GameData.GameText.Get(65320);
							lvHouseJiepu3.Items[k].SubItems[9].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(65332));
							break;
						case 11:
							lvHouseJiepu3.Items[k].SubItems[9].Text = melnonia.GameData.GameText.Get(65350);
							lvHouseJiepu3.Items[k].SubItems[9].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(65362));
							break;
						case 12:
							lvHouseJiepu3.Items[k].SubItems[9].Text = melnonia.GameData.GameText.Get(65380);
							lvHouseJiepu3.Items[k].SubItems[9].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(65392));
							break;
						case 13:
							lvHouseJiepu3.Items[k].SubItems[9].Text = melnonia.GameData.GameText.Get(65410);
							lvHouseJiepu3.Items[k].SubItems[9].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(65422));
							break;
						case 14:
							lvHouseJiepu3.Items[k].SubItems[9].Text = melnonia.GameData.GameText.Get(65440);
							lvHouseJiepu3.Items[k].SubItems[9].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(65452));
							break;
						case 15:
							lvHouseJiepu3.Items[k].SubItems[9].Text = melnonia.GameData.GameText.Get(65470);
							lvHouseJiepu3.Items[k].SubItems[9].ForeColor = ColorTranslator.FromHtml(melnonia.GameData.GameText.Get(65482));
							break;
					}
					
					// As in the other loops, k moves only when a row was added, keeping Items[k]
					// on the next new row.
					i++;
					k++;
				}
				// Redrawing resumes here and the third list repaints once with all its rows.
				lvHouseJiepu3.EndUpdate();
			}
		}
	}
} 
}
