/*
 * Runs stone absorption on page 1 or 2 of the stone store, either through the server's one-click
 * absorb request or through a chain of single absorb requests. actionHunshiBaoTunbingAction reads
 * the parallel arrays in DataGameUser.Hunshi.Bao and picks one main stone per grade. It then
 * absorbs same-grade stones into each main and merges lower mains upward, calling
 * actionHunshiBaoTunbing once per pair. Each step's text goes to actionHunshiLogAdd when smode is
 * 0 or to pp_AutoTaskLogAdd when smode is 1. actionHunshiBaoTunbingAllTip and
 * actionHunshiBaoTunbingAll wrap the one-click requests and turn their response streams into text.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AxSHDocVw;
using Microsoft.Win32;
using MSXML2;

namespace melnonia
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Returns a count of requests taken as done. page must be 1 or 2; any other value returns
		/// 0 with nothing logged. smode values other than 0 and 1 log nothing. With all three save
		/// flags false, the one-click path is used. Otherwise it builds main stones for grades 2 to
		/// 5 and merges them upward. save1 skips absorbing grade 3 stones and every merge into the
		/// grade 4 main. save2 skips absorbing grade 4 stones and every merge into the grade 5
		/// main.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private int actionHunshiBaoTunbingAction(bool save1, bool save2, bool save3, int page, int smode)
		{
			string msg = "";
			int stoneCount = 1;
			string pageName = "";
			int count = 0;
			// stoneCount comes from the per-page count, and pageName is only used as log text.
			if (page == 1)
			{
				stoneCount = DataGameUser.Hunshi.Bao.num1;
				pageName = "一页";
			}
			else if (page == 2)
			{
				stoneCount = DataGameUser.Hunshi.Bao.num2;
				pageName = "二页";
			}
			else
			{
				return 0;
			}
			// With one stone or none there is no pair to merge, so this branch only logs a message
			// and count stays 0.
			if (stoneCount <= 1)
			{
				msg = "亲，您无魂石可吞饱，无需自动吞饱。";
				if (smode == 0)
				{
					this.actionHunshiLogAdd(msg, "", pageName, "不开启", "");
				}
				else if (smode == 1)
				{
					this.pp_AutoTaskLogAdd(msg, "无需吞饱", "-", pageName, "");
				}
			}
			else if (!save1 && !save2 && !save3)
			{
				// The tip request runs first. When its text lacks the completion phrase, the
				// one-click request is sent and its reply appended. count becomes 1 as soon as
				// that request is sent, whatever the server answers.
				msg = this.actionHunshiBaoTunbingAllTip(page.ToString());
				if (!msg.Contains("一键吞饱完成"))
				{
					count++;
					msg += this.actionHunshiBaoTunbingAll(page.ToString());
				}
				if (smode == 0)
				{
					this.actionHunshiLogAdd(msg, "", pageName, "启动吞饱[一键]", "");
				}
				else if (smode == 1)
				{
					this.pp_AutoTaskLogAdd(msg, "启动吞饱[一键]", pageName, "启动吞饱", "");
				}
			}
			else
			{
				// Slots 0 to 3 hold the chosen main stone for grades 2, 3, 4 and 5. A row of -1
				// means the slot has no main. Later stages also set a row to -1 once that main has
				// been merged upward, so it is not merged a second time.
				int[] mainRow = new int[] { -1, -1, -1, -1 };
				int[] mainRank = new int[] { -1, -1, -1, -1 };
				int[] mainGrade = new int[] { -1, -1, -1, -1 };
				string[] mainName = new string[] { "", "", "", "" };
				int[] mainExp = new int[] { -1, -1, -1, -1 };
				// bestExp starts at 0 and the comparison is strict, so a stone with exp 0 is never
				// chosen. Among equal exp values the earliest index wins; for example, grade 2
				// stones with exp 10, 30, 30 pick the first 30.
				int[] bestExp = new int[4];
				// The Bao arrays are parallel and indexed together. The first empty id ends the
				// list, and any entries after it are ignored.
				for (int i = 0; i < DataGameUser.Hunshi.Bao.id.Length; i++)
				{
					if (DataGameUser.Hunshi.Bao.id[i] == "")
					{
						break;
					}
					if (DataGameUser.Hunshi.Bao.page[i] != page)
					{
						continue;
					}
					switch (DataGameUser.Hunshi.Bao.pingzhi[i])
					{
					case 2:
						if (bestExp[0] < DataGameUser.Hunshi.Bao.exp[i])
						{
							mainRow[0] = DataGameUser.Hunshi.Bao.row[i];
							mainRank[0] = DataGameUser.Hunshi.Bao.rank[i];
							mainGrade[0] = DataGameUser.Hunshi.Bao.pingzhi[i];
							mainName[0] = DataGameUser.Hunshi.Bao.name[i] + DataGameUser.Hunshi.Bao.levelStr[i];
							mainExp[0] = DataGameUser.Hunshi.Bao.exp[i];
							bestExp[0] = DataGameUser.Hunshi.Bao.exp[i];
						}
						break;
					case 3:
						if (bestExp[1] < DataGameUser.Hunshi.Bao.exp[i])
						{
							mainRow[1] = DataGameUser.Hunshi.Bao.row[i];
							mainRank[1] = DataGameUser.Hunshi.Bao.rank[i];
							mainGrade[1] = DataGameUser.Hunshi.Bao.pingzhi[i];
							mainName[1] = DataGameUser.Hunshi.Bao.name[i] + DataGameUser.Hunshi.Bao.levelStr[i];
							mainExp[1] = DataGameUser.Hunshi.Bao.exp[i];
							bestExp[1] = DataGameUser.Hunshi.Bao.exp[i];
						}
						break;
					case 4:
						if (bestExp[2] < DataGameUser.Hunshi.Bao.exp[i])
						{
							mainRow[2] = DataGameUser.Hunshi.Bao.row[i];
							mainRank[2] = DataGameUser.Hunshi.Bao.rank[i];
							mainGrade[2] = DataGameUser.Hunshi.Bao.pingzhi[i];
							mainName[2] = DataGameUser.Hunshi.Bao.name[i] + DataGameUser.Hunshi.Bao.levelStr[i];
							mainExp[2] = DataGameUser.Hunshi.Bao.exp[i];
							bestExp[2] = DataGameUser.Hunshi.Bao.exp[i];
						}
						break;
					case 5:
						// Grade 5 candidates must also have ismygongji set. No loop here absorbs
						// grade 5 stones; they can only act as the top main.
						if (bestExp[3] < DataGameUser.Hunshi.Bao.exp[i] && DataGameUser.Hunshi.Bao.ismygongji[i])
						{
							mainRow[3] = DataGameUser.Hunshi.Bao.row[i];
							mainRank[3] = DataGameUser.Hunshi.Bao.rank[i];
							mainGrade[3] = DataGameUser.Hunshi.Bao.pingzhi[i];
							mainName[3] = DataGameUser.Hunshi.Bao.name[i] + DataGameUser.Hunshi.Bao.levelStr[i];
							mainExp[3] = DataGameUser.Hunshi.Bao.exp[i];
							bestExp[3] = DataGameUser.Hunshi.Bao.exp[i];
						}
						break;
					}
				}
				// row, rank, name and exp describe the stone being absorbed in the current
				// request; targetRow and targetRank identify the main stone receiving it.
				int row = -1;
				int rank = -1;
				string name = "";
				int exp = 0;
				int targetRow = -1;
				int targetRank = -1;
				// Stage 1 absorbs every other grade 2 stone on the page into the grade 2 main. The
				// main itself is skipped by matching both its row and its rank.
				if (mainRow[0] > -1)
				{
					for (int j = 0; j < DataGameUser.Hunshi.Bao.id.Length; j++)
					{
						if (DataGameUser.Hunshi.Bao.id[j] == "")
						{
							break;
						}
						if (DataGameUser.Hunshi.Bao.page[j] == page && DataGameUser.Hunshi.Bao.pingzhi[j] == 2 && !(DataGameUser.Hunshi.Bao.row[j] == mainRow[0] && DataGameUser.Hunshi.Bao.rank[j] == mainRank[0]))
						{
							row = DataGameUser.Hunshi.Bao.row[j];
							rank = DataGameUser.Hunshi.Bao.rank[j];
							name = DataGameUser.Hunshi.Bao.name[j] + DataGameUser.Hunshi.Bao.levelStr[j];
							exp = DataGameUser.Hunshi.Bao.exp[j];
							targetRow = mainRow[0];
							targetRank = mainRank[0];
							// actionHunshiBaoTunbing is called while the array is being built, so
							// the server's reply becomes the last part of msg. The EndsWith check
							// below therefore tests the ending of that reply.
							msg = string.Concat(new string[]
							{
								"主魂石【",
								DataGameFx.Common.ToColorString(mainGrade[0] - 1),
								"】",
								mainName[0],
								"成功吞饱附属魂石【",
								DataGameFx.Common.ToColorString(DataGameUser.Hunshi.Bao.pingzhi[j] - 1),
								"】",
								name,
								"，得经验",
								exp.ToString(),
								"；",
								this.actionHunshiBaoTunbing(row.ToString(), rank.ToString(), targetRow.ToString(), targetRank.ToString())
							});
							if (smode == 0)
							{
								this.actionHunshiLogAdd(msg, "", pageName, "成功吞饱", "");
							}
							else if (smode == 1)
							{
								this.pp_AutoTaskLogAdd(msg, "成功吞饱", pageName, "成功吞饱", "");
							}
							// Success means msg ends with the text from GameText.GetString(27906).
							// On success the absorbed exp is added to the running total. Example:
							// a main at 30 absorbing stones of 10 and 20 leaves mainExp[0] at 60,
							// which is the figure the next merge reports.
							if (msg.EndsWith(GameData.GameText.GetString(27906)))
							{
								count++;
								mainExp[0] += exp;
							}
						}
						// DoEvents lets the form handle queued messages between the blocking
						// requests, so the window keeps responding during long runs.
						Application.DoEvents();
					}
					Application.DoEvents();
				}
				Application.DoEvents();
				// Stage 2 merges the grade 2 main into the grade 3 main. It runs whatever the save
				// flags are set to.
				if (mainRow[1] > -1 && mainRow[0] > -1)
				{
					msg = string.Concat(new string[]
					{
						"主魂石【",
						DataGameFx.Common.ToColorString(mainGrade[1] - 1),
						"】",
						mainName[1],
						"已吞饱附属魂石【",
						DataGameFx.Common.ToColorString(mainGrade[0] - 1),
						"】",
						mainName[0],
						"，得经验",
						mainExp[0].ToString(),
						"；",
						this.actionHunshiBaoTunbing(mainRow[0].ToString(), mainRank[0].ToString(), mainRow[1].ToString(), mainRank[1].ToString())
					});
					// The total is added before the success check, so mainExp[1] rises even when
					// the merge fails. This value only feeds later log text.
					mainExp[1] += mainExp[0];
					if (smode == 0)
					{
						this.actionHunshiLogAdd(msg, "", pageName, "已吞饱", "");
					}
					else if (smode == 1)
					{
						this.pp_AutoTaskLogAdd(msg, "已吞饱", pageName, "已吞饱", "");
					}
					// Setting mainRow[0] to -1 after success stops stages 3 and 4 from merging the
					// same stone again.
					if (msg.EndsWith(GameData.GameText.GetString(27906)))
					{
						count++;
						mainRow[0] = -1;
					}
				}
				if (!save1)
				{
					if (mainRow[1] > -1)
					{
						for (int j = 0; j < DataGameUser.Hunshi.Bao.id.Length; j++)
						{
							if (DataGameUser.Hunshi.Bao.id[j] == "")
							{
								break;
							}
							// Grade 3 stones other than the grade 3 main are absorbed the same way
							// as in stage 1, each success adding its exp to mainExp[1].
							if (DataGameUser.Hunshi.Bao.page[j] == page && DataGameUser.Hunshi.Bao.pingzhi[j] == 3 && !(DataGameUser.Hunshi.Bao.row[j] == mainRow[1] && DataGameUser.Hunshi.Bao.rank[j] == mainRank[1]))
							{
								row = DataGameUser.Hunshi.Bao.row[j];
								rank = DataGameUser.Hunshi.Bao.rank[j];
								name = DataGameUser.Hunshi.Bao.name[j] + DataGameUser.Hunshi.Bao.levelStr[j];
								exp = DataGameUser.Hunshi.Bao.exp[j];
								targetRow = mainRow[1];
								targetRank = mainRank[1];
								msg = string.Concat(new string[]
								{
									"主魂石【",
									DataGameFx.Common.ToColorString(mainGrade[1] - 1),
									"】",
									mainName[1],
									"成功吞饱附属魂石【",
									DataGameFx.Common.ToColorString(DataGameUser.Hunshi.Bao.pingzhi[j] - 1),
									"】",
									name,
									"，得经验",
									exp.ToString(),
									"；",
									this.actionHunshiBaoTunbing(row.ToString(), rank.ToString(), targetRow.ToString(), targetRank.ToString())
								});
								if (smode == 0)
								{
									this.actionHunshiLogAdd(msg, "", pageName, "成功吞饱", "");
								}
								else if (smode == 1)
								{
									this.pp_AutoTaskLogAdd(msg, "成功吞饱", pageName, "成功吞饱", "");
								}
								if (msg.EndsWith(GameData.GameText.GetString(27906)))
								{
									count++;
									mainExp[1] += exp;
								}
							}
							Application.DoEvents();
						}
						Application.DoEvents();
					}
					// Stage 3 merges the remaining lower mains into the grade 4 main, the grade 2
					// main first and then the grade 3 main. Each merge happens only if that main
					// is still marked present.
					if (mainRow[2] > -1)
					{
						if (mainRow[0] > -1)
						{
							msg = string.Concat(new string[]
							{
								"主魂石【",
								DataGameFx.Common.ToColorString(mainGrade[2] - 1),
								"】",
								mainName[2],
								"已吞饱附属魂石【",
								DataGameFx.Common.ToColorString(mainGrade[0] - 1),
								"】",
								mainName[0],
								"，得经验",
								mainExp[0].ToString(),
								"；",
								this.actionHunshiBaoTunbing(mainRow[0].ToString(), mainRank[0].ToString(), mainRow[2].ToString(), mainRank[2].ToString())
							});
							mainExp[2] += mainExp[0];
							if (smode == 0)
							{
								this.actionHunshiLogAdd(msg, "", pageName, "已吞饱", "");
							}
							else if (smode == 1)
							{
								this.pp_AutoTaskLogAdd(msg, "已吞饱", pageName, "已吞饱", "");
							}
							if (msg.EndsWith(GameData.GameText.GetString(27906)))
							{
								count++;
								mainRow[0] = -1;
							}
						}
						if (mainRow[1] > -1)
						{
							msg = string.Concat(new string[]
							{
								"主魂石【",
								DataGameFx.Common.ToColorString(mainGrade[2] - 1),
								"】",
								mainName[2],
								"已吞饱附属魂石【",
								DataGameFx.Common.ToColorString(mainGrade[1] - 1),
								"】",
								mainName[1],
								"，得经验",
								mainExp[1].ToString(),
								"；",
								this.actionHunshiBaoTunbing(mainRow[1].ToString(), mainRank[1].ToString(), mainRow[2].ToString(), mainRank[2].ToString())
							});
							mainExp[2] += mainExp[1];
							if (smode == 0)
							{
								this.actionHunshiLogAdd(msg, "", pageName, "已吞饱", "");
							}
							else if (smode == 1)
							{
								this.pp_AutoTaskLogAdd(msg, "已吞饱", pageName, "已吞饱", "");
							}
							if (msg.EndsWith(GameData.GameText.GetString(27906)))
							{
								count++;
								mainRow[1] = -1;
							}
						}
					}
				}
				Application.DoEvents();
				// When save2 is set, grade 4 stones are not absorbed and nothing is merged into
				// the grade 5 main.
				if (!save2)
				{
					for (int j = 0; j < DataGameUser.Hunshi.Bao.id.Length; j++)
					{
						if (DataGameUser.Hunshi.Bao.id[j] == "")
						{
							break;
						}
						// Grade 4 stones other than the grade 4 main are absorbed into it, each
						// success adding its exp to mainExp[2].
						if (DataGameUser.Hunshi.Bao.page[j] == page && DataGameUser.Hunshi.Bao.pingzhi[j] == 4 && !(DataGameUser.Hunshi.Bao.row[j] == mainRow[2] && DataGameUser.Hunshi.Bao.rank[j] == mainRank[2]))
						{
							row = DataGameUser.Hunshi.Bao.row[j];
							rank = DataGameUser.Hunshi.Bao.rank[j];
							name = DataGameUser.Hunshi.Bao.name[j] + DataGameUser.Hunshi.Bao.levelStr[j];
							exp = DataGameUser.Hunshi.Bao.exp[j];
							targetRow = mainRow[2];
							targetRank = mainRank[2];
							msg = string.Concat(new string[]
							{
								"主魂石【",
								DataGameFx.Common.ToColorString(mainGrade[2] - 1),
								"】",
								mainName[2],
								"成功吞饱附属魂石【",
								DataGameFx.Common.ToColorString(DataGameUser.Hunshi.Bao.pingzhi[j] - 1),
								"】",
								name,
								"，得经验",
								exp.ToString(),
								"；",
								this.actionHunshiBaoTunbing(row.ToString(), rank.ToString(), targetRow.ToString(), targetRank.ToString())
							});
							if (smode == 0)
							{
								this.actionHunshiLogAdd(msg, "", pageName, "成功吞饱", "");
							}
							else if (smode == 1)
							{
								this.pp_AutoTaskLogAdd(msg, "成功吞饱", pageName, "成功吞饱", "");
							}
							if (msg.EndsWith(GameData.GameText.GetString(27906)))
							{
								count++;
								mainExp[2] += exp;
							}
						}
						Application.DoEvents();
					}
					// Stage 4 merges the grade 2, grade 3 and grade 4 mains into the grade 5 main,
					// in that order, each only if still present. The grade 3 main is also held
					// back when save1 is set.
					if (mainRow[3] > -1)
					{
						if (mainRow[0] > -1)
						{
							msg = string.Concat(new string[]
							{
								"主魂石【",
								DataGameFx.Common.ToColorString(mainGrade[3] - 1),
								"】",
								mainName[3],
								"已吞饱附属魂石【",
								DataGameFx.Common.ToColorString(mainGrade[0] - 1),
								"】",
								mainName[0],
								"，得经验",
								mainExp[0].ToString(),
								"；",
								this.actionHunshiBaoTunbing(mainRow[0].ToString(), mainRank[0].ToString(), mainRow[3].ToString(), mainRank[3].ToString())
							});
							mainExp[3] += mainExp[0];
							if (smode == 0)
							{
								this.actionHunshiLogAdd(msg, "", pageName, "已吞饱", "");
							}
							else if (smode == 1)
							{
								this.pp_AutoTaskLogAdd(msg, "已吞饱", pageName, "已吞饱", "");
							}
							if (msg.EndsWith(GameData.GameText.GetString(27906)))
							{
								count++;
								mainRow[0] = -1;
							}
						}
						if (!save1 && mainRow[1] > -1)
						{
							msg = string.Concat(new string[]
							{
								"主魂石【",
								DataGameFx.Common.ToColorString(mainGrade[3] - 1),
								"】",
								mainName[3],
								"已吞饱附属魂石【",
								DataGameFx.Common.ToColorString(mainGrade[1] - 1),
								"】",
								mainName[1],
								"，得经验",
								mainExp[1].ToString(),
								"；",
								this.actionHunshiBaoTunbing(mainRow[1].ToString(), mainRank[1].ToString(), mainRow[3].ToString(), mainRank[3].ToString())
							});
							mainExp[3] += mainExp[1];
							if (smode == 0)
							{
								this.actionHunshiLogAdd(msg, "", pageName, "已吞饱", "");
							}
							else if (smode == 1)
							{
								this.pp_AutoTaskLogAdd(msg, "已吞饱", pageName, "已吞饱", "");
							}
							if (msg.EndsWith(GameData.GameText.GetString(27906)))
							{
								count++;
								mainRow[1] = -1;
							}
						}
						if (mainRow[2] > -1)
						{
							msg = string.Concat(new string[]
							{
								"主魂石【",
								DataGameFx.Common.ToColorString(mainGrade[3] - 1),
								"】",
								mainName[3],
								"已吞饱附属魂石【",
								DataGameFx.Common.ToColorString(mainGrade[2] - 1),
								"】",
								mainName[2],
								"，得经验",
								mainExp[2].ToString(),
								"；",
								this.actionHunshiBaoTunbing(mainRow[2].ToString(), mainRank[2].ToString(), mainRow[3].ToString(), mainRank[3].ToString())
							});
							// The reported exp is mainExp[2], which already includes everything
							// the grade 4 main absorbed. For example, 40 of its own plus 60 from
							// lower mains reports 100 and adds 100 to mainExp[3].
							mainExp[3] += mainExp[2];
							if (smode == 0)
							{
								this.actionHunshiLogAdd(msg, "", pageName, "已吞饱", "");
							}
							else if (smode == 1)
							{
								this.pp_AutoTaskLogAdd(msg, "已吞饱", pageName, "已吞饱", "");
							}
							if (msg.EndsWith(GameData.GameText.GetString(27906)))
							{
								count++;
								mainRow[2] = -1;
							}
						}
					}
				}
				Application.DoEvents();
			}
			Application.DoEvents();
			// count is the number of single requests whose reply matched the success text, or 1
			// when the one-click request was sent.
			return count;
		}

		/// <summary>
		/// Sends the one-click absorb request for the page and returns the system message taken
		/// from the response. An empty message is replaced by a fixed notice saying the server was
		/// hit too fast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string actionHunshiBaoTunbingAll(string page)
		{
			MemoryStream ms = DataGamePost.getHunshiBaoTunbingAll(page);
			string text = "";
			text = DataGameFx.Common.Systeminfo(ms);
			bool flag = text == "";
			if (flag)
			{
				text = "亲，当前点击服务器操作太快咯，应该是你们单纯卡死了，重启一下浏览器就好咯^_^";
			}
			return text;
		}

		/// <summary>
		/// Requests the one-click tip for the page. A system message, when present, is returned
		/// unchanged. Otherwise the same stream is parsed by DataGameFx.Hunshi.BaoTunbingAllTip,
		/// whose text the caller then searches for the completion phrase.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string actionHunshiBaoTunbingAllTip(string page)
		{
			MemoryStream ms = DataGamePost.getHunshiBaoTunbingAllTip(page);
			string text = "";
			text = DataGameFx.Common.Systeminfo(ms);
			bool flag = text == "";
			if (flag)
			{
				text = DataGameFx.Hunshi.BaoTunbingAllTip(ms);
			}
			return text;
		}
	}
}
