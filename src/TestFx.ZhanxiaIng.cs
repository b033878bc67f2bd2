/*
 * Decodes a binary field stream held in a MemoryStream, starting after a 6-byte header, into game
 * state or a readable trace. Each field is a length byte, an id of that many bytes (1 or 2), a
 * type byte, then a value: type 1 is a byte, 2 an int16, 3 an int32, 4 an int16-prefixed string,
 * and in the first method 5 is a list of records. Fields are recognised only by their ordinal
 * position. With smode 0 the methods concatenate GameText fragments into a trace. With smode 1
 * they store chosen positions into DataGameUser.Zhanxia and return an empty string.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace melnonia
{
	internal partial class TestFx
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_zhanxia_ing(MemoryStream ret, int smode)
		{
			string txtstr = "";
			string result = "";
			int h = 0;
			if (ret.Length < 1L)
			{
				return "";
			}
			int num = 0;
			int strleng = 0;
			int strid = 0;
			int convtype = 0;
			int itemtype = 0;
			int strlen = 0;
			string txt = "";
			// Skips the 6-byte header. The position is set absolutely, so the stream's previous
			// position does not matter.
			ret.Seek(6L, SeekOrigin.Begin);
			// v counts top-level fields from 0, and every mapping below selects data by v rather
			// than by strid.
			int v = 0;
			while (ret.Position < ret.Length)
			{
				strleng = 0;
				strid = 0;
				convtype = 0;
				strlen = 0;
				txt = "";
				txtstr = txtstr + GameData.GameText.GetString(345212) + ret.Position.ToString() + GameData.GameText.GetString(345218);
				strleng = Util.ReadByte(ret);
				// A length byte other than 1 or 2 reads no id, leaves strid at 0 and goes straight
				// to the type byte.
				switch (strleng)
				{
				case 1:
					strid = Util.ReadByte(ret);
					break;
				case 2:
					strid = Util.ReadInt16(ret);
					break;
				}
				convtype = Util.ReadByte(ret);
				// For strings, the int16 length comes before the text, so it must be read before
				// ReadString.
				if (convtype == 4)
				{
					strlen = Util.ReadInt16(ret);
				}
				if (convtype == 1)
				{
					txt = Util.ReadByte(ret).ToString();
				}
				else if (convtype == 2)
				{
					txt = Util.ReadInt16(ret).ToString();
				}
				else if (convtype == 3)
				{
					txt = Util.ReadInt32(ret).ToString();
				}
				else if (convtype == 4)
				{
					txt = Util.ReadString(ret, strlen);
				}
				else if (convtype == 5)
				{
					// Type 5 holds a byte count of records, and each record holds a run of
					// sub-fields. The record loop ends when a terminator id is seen or the stream
					// runs out.
					int cnt = 0;
					int tipnum = 0;
					bool flag = false;
					int count = Util.ReadByte(ret);
					txtstr = txtstr + GameData.GameText.GetString(345224) + v.ToString() + GameData.GameText.GetString(345230) + Convert.ToString(v, 16) + GameData.GameText.GetString(345236) + strid.ToString() + GameData.GameText.GetString(345242) + count.ToString() + GameData.GameText.GetString(345262);
					for (int key = 0; key < count; key++)
					{
						flag = false;
						cnt = 0;
						itemtype = 0;
						tipnum = 0;
						txtstr = txtstr + GameData.GameText.GetString(345274) + ret.Position.ToString() + GameData.GameText.GetString(345280) + key.ToString() + GameData.GameText.GetString(345290);
						// cnt is the sub-field position within the current record. The smode 1
						// mapping uses cnt together with v and key to pick the target array.
						while (!flag && ret.Position < ret.Length)
						{
							strleng = 0;
							strid = 0;
							itemtype = 0;
							strlen = 0;
							txt = "";
							tipnum = 0;
							txtstr = txtstr + GameData.GameText.GetString(345302) + ret.Position.ToString() + GameData.GameText.GetString(345308);
							byte[] allfile = new byte[5];
							// On top-level field 7, at sub-field 14, the code searches forward for
							// a 5-byte pattern that contains the record index key. If it is found,
							// it seeks 5 bytes before the returned index and continues with cnt at
							// 15, which skips the normal read for that step.
							if (v == 7 && cnt == 14)
							{
								txtstr = txtstr + GameData.GameText.GetString(345314) + cnt.ToString() + GameData.GameText.GetString(345328) + Convert.ToString(cnt, 16) + GameData.GameText.GetString(345334) + Convert.ToString(tipnum, 16) + GameData.GameText.GetString(345340);
								allfile[0] = 4;
								allfile[1] = 7;
								allfile[2] = (byte)key;
								allfile[3] = byte.MaxValue;
								allfile[4] = 52;
								num = Util.findIndex(ret.ToArray(), allfile, (int)ret.Position, (int)ret.Length);
								if (num > 1)
								{
									ret.Seek(num - 5, SeekOrigin.Begin);
									tipnum = 52;
									cnt++;
									continue;
								}
							}
							// The seek goes forward by the length byte and then back one, so
							// tipnum is the id's last byte. With a length of 1 it is the single id
							// byte; with a length of 2 it is the second byte.
							strleng = Util.ReadByte(ret);
							ret.Seek(ret.Position + strleng, SeekOrigin.Begin);
							ret.Seek(ret.Position - 1, SeekOrigin.Begin);
							tipnum = Util.ReadByte(ret);
							itemtype = Util.ReadByte(ret);
							if (itemtype == 4)
							{
								strlen = Util.ReadInt16(ret);
							}
							if (itemtype == 1)
							{
								txt = Util.ReadByte(ret).ToString();
							}
							else if (itemtype == 2)
							{
								txt = Util.ReadInt16(ret).ToString();
							}
							else if (itemtype == 3)
							{
								txt = Util.ReadInt32(ret).ToString();
							}
							else if (itemtype == 4)
							{
								txt = Util.ReadString(ret, strlen);
							}
							else if (itemtype == 5)
							{
								// A nested type 5 holds a single byte here, not another list. Its
								// entry is left out of the trace.
								txt = Util.ReadByte(ret).ToString();
							}
							if (itemtype != 5)
							{
								txtstr = txtstr + GameData.GameText.GetString(345382) + cnt.ToString() + GameData.GameText.GetString(345396) + Convert.ToString(cnt, 16) + GameData.GameText.GetString(345402) + Convert.ToString(tipnum, 16) + GameData.GameText.GetString(345408) + itemtype.ToString() + GameData.GameText.GetString(345432) + strlen.ToString() + GameData.GameText.GetString(345450) + txt + GameData.GameText.GetString(345466);
							}
							if (smode == 1)
							{
								switch (v)
								{
								case 7:
									// Writes happen only while key is below the length of
									// reward_name. Records beyond the preallocated arrays are
									// parsed but dropped.
									if (key < DataGameUser.Zhanxia.Ing.reward_name.Length)
									{
										switch (cnt)
										{
										case 3:
											DataGameUser.Zhanxia.Ing.reward_name[key] = txt;
											break;
										case 13:
											// If TryParse fails, h is set to 0, so a non-numeric
											// value stores 0 rather than keeping the old one.
											int.TryParse(txt, out h);
											DataGameUser.Zhanxia.Ing.reward_pingzhi[key] = h;
											break;
										}
									}
									break;
								case 10:
									if (key < DataGameUser.Zhanxia.Ing.npc_id.Length)
									{
										switch (cnt)
										{
										case 0:
											DataGameUser.Zhanxia.Ing.npc_id[key] = txt;
											break;
										case 2:
											DataGameUser.Zhanxia.Ing.npc_name[key] = txt;
											break;
										case 3:
											int.TryParse(txt, out h);
											DataGameUser.Zhanxia.Ing.npc_xing[key] = h;
											break;
										case 4:
											int.TryParse(txt, out h);
											DataGameUser.Zhanxia.Ing.npc_level[key] = h;
											break;
										case 5:
											int.TryParse(txt, out h);
											DataGameUser.Zhanxia.Ing.npc_zhanli[key] = h;
											break;
										case 6:
											DataGameUser.Zhanxia.Ing.npc_desc[key] = txt;
											break;
										case 8:
											int.TryParse(txt, out h);
											DataGameUser.Zhanxia.Ing.npc_status[key] = h;
											break;
										case 9:
											int.TryParse(txt, out h);
											DataGameUser.Zhanxia.Ing.npc_pingzhi[key] = h;
											break;
										}
									}
									break;
								case 21:
									if (key < DataGameUser.Zhanxia.Ing.status_id.Length)
									{
										switch (cnt)
										{
										case 0:
											DataGameUser.Zhanxia.Ing.status_id[key] = txt;
											break;
										case 2:
											DataGameUser.Zhanxia.Ing.status_desc[key] = txt;
											break;
										case 3:
											DataGameUser.Zhanxia.Ing.status_name[key] = txt;
											break;
										}
									}
									break;
								}
							}
							// Records end on a specific last id byte: 52 for field 7, 9 for field
							// 10 and 3 for field 21. For any other list field the flag is never
							// set, so the inner loop reads until the end of the stream.
							if (v == 7 && tipnum == 52)
							{
								flag = true;
							}
							else if (v == 10 && tipnum == 9)
							{
								flag = true;
							}
							else if (v == 21 && tipnum == 3)
							{
								flag = true;
							}
							cnt++;
							// Processes pending Windows Forms messages between sub-fields so that
							// long parses do not freeze the UI.
							Application.DoEvents();
						}
						Application.DoEvents();
					}
				}
				if (convtype != 5)
				{
					// For list fields the summary line is skipped, because each record's
					// sub-fields have already been traced.
					txtstr = txtstr + GameData.GameText.GetString(345476) + v.ToString() + GameData.GameText.GetString(345482) + Convert.ToString(v, 16) + GameData.GameText.GetString(345488) + strid.ToString() + GameData.GameText.GetString(345494) + strleng.ToString() + GameData.GameText.GetString(345518) + strid.ToString() + GameData.GameText.GetString(345534) + convtype.ToString() + GameData.GameText.GetString(345552) + strlen.ToString() + GameData.GameText.GetString(345570) + txt + GameData.GameText.GetString(345586);
				}
				if (smode == 1)
				{
					switch (v)
					{
					// Top-level positions 0, 5, 6, 11 and 14 fill scalar fields. txt holds the
					// last value read, so a list field at these positions would supply its last
					// sub-field's text.
					case 0:
						DataGameUser.Zhanxia.Ing.map_id = txt;
						break;
					case 5:
						int.TryParse(txt, out h);
						DataGameUser.Zhanxia.Ing.xing = h;
						break;
					case 6:
						int.TryParse(txt, out h);
						DataGameUser.Zhanxia.Ing.hp = h;
						break;
					case 11:
						int.TryParse(txt, out h);
						DataGameUser.Zhanxia.Ing.hpmax = h;
						break;
					case 14:
						int.TryParse(txt, out h);
						DataGameUser.Zhanxia.Ing.freenum = h;
						break;
					}
				}
				// Peeks at the next byte. If it is 1 or 2, it is taken as the next field's length
				// byte and the code steps back so that byte is read again. Otherwise it skips that
				// byte plus 5 more. For example, a 3 at position p leaves the stream at p+6. Near
				// the end, when fewer than 6 bytes follow the peeked byte, the code steps back
				// instead.
				if (ret.Position < ret.Length)
				{
					int next = Util.ReadByte(ret);
					bool stepBack = next == 1 || next == 2 || ret.Position + 5 >= ret.Length;
					if (!stepBack)
					{
						ret.Seek(ret.Position + 5, SeekOrigin.Begin);
					}
					else
					{
						ret.Seek(ret.Position - 1, SeekOrigin.Begin);
					}
				}
				v++;
				Application.DoEvents();
			}
			// When smode is 1, result is never assigned, so the caller gets "" and must read the
			// stored state instead.
			if (smode == 0)
			{
				return txtstr;
			}
			if (smode == 1)
			{
				return result;
			}
			return "";
		}

		/// <summary>
		/// Defaults to smode 0 and returns the trace text without touching stored state.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_zhanxia_num(MemoryStream ret)
		{
			return code_fx_zhanxia_num(ret, 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_zhanxia_num(MemoryStream ret, int smode)
		{
			string txtstr = "";
			string result = "";
			int h = 0;
			if (ret.Length < 1L)
			{
				return "";
			}
			int strleng = 0;
			int strid = 0;
			int convtype = 0;
			int strlen = 0;
			string txt = "";
			ret.Seek(6L, SeekOrigin.Begin);
			int i = 0;
			// Reads at most five top-level fields, positions 0 to 4, and ignores the rest of the
			// stream.
			while (ret.Position < ret.Length && i <= 4)
			{
				strleng = 0;
				strid = 0;
				convtype = 0;
				strlen = 0;
				txt = "";
				txtstr = txtstr + GameData.GameText.GetString(345596) + ret.Position.ToString() + GameData.GameText.GetString(345602);
				strleng = Util.ReadByte(ret);
				switch (strleng)
				{
				case 1:
					strid = Util.ReadByte(ret);
					break;
				case 2:
					strid = Util.ReadInt16(ret);
					break;
				}
				convtype = Util.ReadByte(ret);
				if (convtype == 4)
				{
					strlen = Util.ReadInt16(ret);
				}
				if (convtype == 1)
				{
					txt = Util.ReadByte(ret).ToString();
				}
				else if (convtype == 2)
				{
					txt = Util.ReadInt16(ret).ToString();
				}
				else if (convtype == 3)
				{
					txt = Util.ReadInt32(ret).ToString();
				}
				else if (convtype == 4)
				{
					txt = Util.ReadString(ret, strlen);
				}
				else if (convtype == 5)
				{
					// Unlike the first method, type 5 is a single byte here with no nested
					// records.
					txt = Util.ReadByte(ret).ToString();
				}
				if (convtype != 5)
				{
					txtstr = txtstr + GameData.GameText.GetString(345608) + i.ToString() + GameData.GameText.GetString(345614) + Convert.ToString(i, 16) + GameData.GameText.GetString(345620) + strid.ToString() + GameData.GameText.GetString(345626) + strleng.ToString() + GameData.GameText.GetString(345650) + strid.ToString() + GameData.GameText.GetString(345666) + convtype.ToString() + GameData.GameText.GetString(345684) + strlen.ToString() + GameData.GameText.GetString(345702) + txt + GameData.GameText.GetString(345718);
				}
				if (smode == 1)
				{
					// Position 0 is parsed but not stored. Positions 1 to 4 fill the list
					// counters, and a failed parse stores 0.
					switch (i)
					{
					case 1:
						int.TryParse(txt, out h);
						DataGameUser.Zhanxia.List.num = h;
						break;
					case 2:
						int.TryParse(txt, out h);
						DataGameUser.Zhanxia.List.nummax = h;
						break;
					case 3:
						int.TryParse(txt, out h);
						DataGameUser.Zhanxia.List.top = h;
						break;
					case 4:
						int.TryParse(txt, out h);
						DataGameUser.Zhanxia.List.score = h;
						break;
					}
				}
				// This uses the same lookahead rule as the first method: a 1 or 2 is stepped back
				// over, and any other byte is skipped along with the next 5.
				if (ret.Position < ret.Length)
				{
					int next = Util.ReadByte(ret);
					bool stepBack = next == 1 || next == 2 || ret.Position + 5 >= ret.Length;
					if (!stepBack)
					{
						ret.Seek(ret.Position + 5, SeekOrigin.Begin);
					}
					else
					{
						ret.Seek(ret.Position - 1, SeekOrigin.Begin);
					}
				}
				i++;
			}
			if (smode == 0)
			{
				return txtstr;
			}
			if (smode == 1)
			{
				return result;
			}
			return "";
		}
	}
}
