using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace melnonia
{
	internal partial class TestFx
	{
		/// <summary>
		/// Parses the guild boss reply. With smode 0 it returns a readable dump; with smode 1 it
		/// writes into DataGameUser.BangHui.Boss and returns an empty string. Any other smode, or
		/// an empty stream, returns an empty string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_banghui_boss(MemoryStream ret, int smode)
		{
			string text = "";
			string text2 = "";
			int num = 0;
			if (ret.Length >= 1L)
			{
				int num2 = 0;
				int num3 = 0;
				int num4 = 0;
				int num5 = 0;
				int num6 = 0;
				string text3 = "";
				// Top-level fields start after a 6-byte header.
				ret.Seek(6L, SeekOrigin.Begin);
				int num7 = 0;
				while (ret.Position < ret.Length)
				{
					num2 = 0;
					num3 = 0;
					num4 = 0;
					num6 = 0;
					text3 = "";
					text = string.Concat(new string[]
					{
						text,
						"【",
						ret.Position.ToString(),
						"】"
					});
					// This is a width flag for the length that follows: 1 means a byte and 2 means
					// an Int16. Any other value leaves num3 at 0 and consumes only the flag.
					num2 = Util.ReadByte(ret);
					switch (num2)
					{
					case 1:
						num3 = Util.ReadByte(ret);
						break;
					case 2:
						num3 = Util.ReadInt16(ret);
						break;
					}
					// Type codes are 1 = byte, 2 = Int16, 3 = Int32, 4 = string with an Int16
					// length prefix, and 5 = a list of records.
					num4 = Util.ReadByte(ret);
					if (num4 == 4)
					{
						num6 = Util.ReadInt16(ret);
					}
					if (num4 == 1)
					{
						text3 = Util.ReadByte(ret).ToString();
					}
					else if (num4 == 2)
					{
						text3 = Util.ReadInt16(ret).ToString();
					}
					else if (num4 == 3)
					{
						text3 = Util.ReadInt32(ret).ToString();
					}
					else if (num4 == 4)
					{
						text3 = Util.ReadString(ret, num6);
					}
					else if (num4 == 5)
					{
						int num8 = 0;
						int num9 = 0;
						bool flag = false;
						// The record count is one byte, so at most 255 records are read.
						int num10 = Util.ReadByte(ret);
						text = string.Concat(new string[]
						{
							text,
							"用户数据解析",
							num7.ToString(),
							"（",
							Convert.ToString(num7, 16),
							"） 解析长度",
							num3.ToString(),
							" 用户总数",
							num10.ToString(),
							"【用户开始"
						});
						for (int i = 0; i < num10; i++)
						{
							flag = false;
							num8 = 0;
							num5 = 0;
							text = string.Concat(new string[]
							{
								text,
								"---------",
								ret.Position.ToString(),
								"-----",
								i.ToString(),
								""
							});
							// A record ends when its end tag is seen or the stream runs out. A
							// stream that ends early leaves the later records partly filled.
							while (ret.Position < ret.Length && !flag)
							{
								num9 = 0;
								num2 = 0;
								num3 = 0;
								num5 = 0;
								num6 = 0;
								text3 = "";
								text = string.Concat(new string[]
								{
									text,
									"【",
									ret.Position.ToString(),
									"】"
								});
								num2 = Util.ReadByte(ret);
								// Together with the next seek, this is a net skip of num2 - 1
								// bytes. For example, num2 = 3 read at position p means the tag is
								// read from p + 2. With num2 = 1 nothing is skipped.
								ret.Seek(ret.Position + num2, SeekOrigin.Begin);
								ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
								num9 = Util.ReadByte(ret);
								num5 = Util.ReadByte(ret);
								if (num5 == 4)
								{
									num6 = Util.ReadInt16(ret);
								}
								if (num5 == 1)
								{
									text3 = Util.ReadByte(ret).ToString();
								}
								else if (num5 == 2)
								{
									text3 = Util.ReadInt16(ret).ToString();
								}
								else if (num5 == 3)
								{
									text3 = Util.ReadInt32(ret).ToString();
								}
								else if (num5 == 4)
								{
									text3 = Util.ReadString(ret, num6);
								}
								else if (num5 == 5)
								{
									// A nested type 5 only consumes one byte and leaves text3
									// empty.
									Util.ReadByte(ret).ToString();
								}
								if (num5 != 5)
								{
									string text4 = text;
									string[] array2 = new string[14];
									array2[0] = text4;
									array2[1] = "用户item【";
									array2[2] = num8.ToString();
									array2[3] = "】 【";
									array2[4] = Convert.ToString(num8, 16);
									array2[5] = "】【";
									array2[6] = Convert.ToString(num9, 16);
									array2[7] = "】【";
									array2[8] = num5.ToString();
									array2[9] = "】(";
									array2[10] = num6.ToString();
									array2[11] = ")(";
									array2[12] = text3;
									array2[13] = ")";
									text = string.Concat(array2);
								}
								if (smode == 1)
								{
									int num11 = num7;
									switch (num11)
									{
									case 5:
										// Rows beyond name.Length are dropped. This check guards
										// every ranking array, so they must all be at least that
										// long.
										if (i < DataGameUser.BangHui.Boss.BackKillTopList.name.Length)
										{
											int num12 = num8;
											switch (num12)
											{
											case 0:
												DataGameUser.BangHui.Boss.BackKillTopList.top[i] = text3;
												break;
											case 2:
												DataGameUser.BangHui.Boss.BackKillTopList.name[i] = text3;
												break;
											case 3:
												DataGameUser.BangHui.Boss.BackKillTopList.shanghai[i] = text3;
												break;
											case 4:
												DataGameUser.BangHui.Boss.BackKillTopList.shanghaibilie[i] = text3;
												break;
											case 5:
												DataGameUser.BangHui.Boss.BackKillTopList.level[i] = text3;
												break;
											case 6:
												DataGameUser.BangHui.Boss.BackKillTopList.zhiwu[i] = text3;
												break;
											}
										}
										break;
									case 6:
										{
											int num13 = num8;
											switch (num13)
											{
											case 1:
												DataGameUser.BangHui.Boss.BackKillTopList.lastKillname = text3;
												break;
											case 2:
												DataGameUser.BangHui.Boss.BackKillTopList.lastKilllevel = text3;
												break;
											case 3:
												DataGameUser.BangHui.Boss.BackKillTopList.lastKillzhiwu = text3;
												break;
											}
											break;
										}
									}
								}
								// The column index advances for every field, including columns
								// that are not stored, such as column 1 here. Column positions
								// therefore follow wire order.
								num8++;
								// Ranking records (field 5) end at tag 6, and last-killer records
								// (field 6) end at tag 3.
								if (num7 == 5 && num9 == 6)
								{
									flag = true;
								}
								else if (num7 == 6 && num9 == 3)
								{
									flag = true;
								}
							}
						}
					}
					// A list field gets only its per-record lines, not a summary item line.
					if (num4 != 5)
					{
						string text5 = text;
						string[] array3 = new string[18];
						array3[0] = text5;
						array3[1] = "item【";
						array3[2] = num7.ToString();
						array3[3] = "】 【";
						array3[4] = Convert.ToString(num7, 16);
						array3[5] = "】【";
						array3[6] = num3.ToString();
						array3[7] = "】【";
						array3[8] = num2.ToString();
						array3[9] = "|";
						array3[10] = num3.ToString();
						array3[11] = "】【";
						array3[12] = num4.ToString();
						array3[13] = "】(";
						array3[14] = num6.ToString();
						array3[15] = ")(";
						array3[16] = text3;
						array3[17] = ")";
						text = string.Concat(array3);
					}
					if (smode == 1)
					{
						int num14 = num7;
						switch (num14)
						{
						case 0:
							// If parsing fails, TryParse sets num to 0, so that 0 is stored.
							int.TryParse(text3, out num);
							DataGameUser.BangHui.Boss.num = num;
							break;
						case 1:
							int.TryParse(text3, out num);
							DataGameUser.BangHui.Boss.nummax = num;
							break;
						case 2:
							int.TryParse(text3, out num);
							DataGameUser.BangHui.Boss.money = num;
							break;
						case 3:
							DataGameUser.BangHui.Boss.actionReward = (text3 == "1");
							break;
						case 4:
							int.TryParse(text3, out num);
							DataGameUser.BangHui.Boss.action = (text3 == "1");
							break;
						case 7:
							DataGameUser.BangHui.Boss.map_id = text3;
							break;
						}
					}
					// The next byte is peeked. If it is not a valid width flag (1 or 2) and enough
					// bytes remain, it is treated as the start of a 6-byte header and skipped. The
					// read byte plus the seek of 5 makes 6. Otherwise the byte is put back to be
					// read as the next flag.
					if (ret.Position < ret.Length)
					{
						num = Util.ReadByte(ret);
						if (num != 1 && num != 2 && ret.Position + 5L < ret.Length)
						{
							ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
						}
						else
						{
							ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
						}
					}
					// Field meaning depends only on order: 0 count, 1 max, 2 money, 3 reward flag,
					// 4 active flag, 5 ranking, 6 last killer, 7 map.
					num7++;
				}
				if (smode == 1)
				{
					// This is reset before each parse. It becomes true only when num is 1 and
					// map_id parses to a positive integer.
					DataGameUser.BangHui.Boss.actionkill = false;
					if (DataGameUser.BangHui.Boss.num == 1)
					{
						int.TryParse(DataGameUser.BangHui.Boss.map_id, out num);
						if (num > 0)
						{
							DataGameUser.BangHui.Boss.actionkill = true;
						}
					}
				}
				if (smode == 0)
				{
					return text;
				}
				if (smode == 1)
				{
					return text2;
				}
			}
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_banghui_boss_getcd(MemoryStream ret)
		{
			return TestFx.code_fx_banghui_boss_getcd(ret, 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_banghui_boss_getcd(MemoryStream ret, int smode)
		{
			string text = "";
			string text2 = "";
			int num = 0;
			if (ret.Length >= 1L)
			{
				string text3 = "";
				// Only the byte at offset 9 is read, so the cooldown stored is in the range 0–255.
				ret.Seek(9L, SeekOrigin.Begin);
				text3 = Util.ReadByte(ret).ToString();
				if (smode == 1)
				{
					int.TryParse(text3, out num);
					DataGameUser.BangHui.Boss.killboss_cd = num;
				}
				if (smode == 0)
				{
					return text;
				}
				if (smode == 1)
				{
					return text2;
				}
			}
			return "";
		}

		/// <summary>
		/// Parses a kill-log reply with the same field layout as the boss reply. logtype 1 fills
		/// KillLog_All, logtype 2 fills KillLog_Player, and any other value stores nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_banghui_boss_killlog(MemoryStream ret, int smode, int logtype)
		{
			string text = "";
			string text2 = "";
			int num = 0;
			if (ret.Length >= 1L)
			{
				int num2 = 0;
				int num3 = 0;
				int num4 = 0;
				int num5 = 0;
				int num6 = 0;
				string text3 = "";
				ret.Seek(6L, SeekOrigin.Begin);
				int num7 = 0;
				while (ret.Position < ret.Length)
				{
					num2 = 0;
					num3 = 0;
					num4 = 0;
					num6 = 0;
					text3 = "";
					text = string.Concat(new object[]
					{
						text,
						"【",
						ret.Position,
						"】"
					});
					num2 = Util.ReadByte(ret);
					switch (num2)
					{
					case 1:
						num3 = Util.ReadByte(ret);
						break;
					case 2:
						num3 = Util.ReadInt16(ret);
						break;
					}
					num4 = Util.ReadByte(ret);
					if (num4 == 4)
					{
						num6 = Util.ReadInt16(ret);
					}
					if (num4 == 1)
					{
						text3 = Util.ReadByte(ret).ToString();
					}
					else if (num4 == 2)
					{
						text3 = Util.ReadInt16(ret).ToString();
					}
					else if (num4 == 3)
					{
						text3 = Util.ReadInt32(ret).ToString();
					}
					else if (num4 == 4)
					{
						text3 = Util.ReadString(ret, num6);
					}
					else if (num4 == 5)
					{
						int num8 = 0;
						int num9 = 0;
						bool flag = false;
						int num10 = Util.ReadByte(ret);
						text = string.Concat(new object[]
						{
							text,
							"用户数据解析",
							num7,
							"（",
							Convert.ToString(num7, 16),
							"） 解析长度",
							num3,
							" 用户总数",
							num10,
							"【用户开始"
						});
						for (int i = 0; i < num10; i++)
						{
							flag = false;
							num8 = 0;
							num5 = 0;
							text = string.Concat(new object[]
							{
								text,
								"---------",
								ret.Position,
								"-----",
								i,
								""
							});
							while (ret.Position < ret.Length && !flag)
							{
								num9 = 0;
								num2 = 0;
								num3 = 0;
								num5 = 0;
								num6 = 0;
								text3 = "";
								text = string.Concat(new object[]
								{
									text,
									"【",
									ret.Position,
									"】"
								});
								num2 = Util.ReadByte(ret);
								ret.Seek(ret.Position + (long)num2, SeekOrigin.Begin);
								ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
								num9 = Util.ReadByte(ret);
								num5 = Util.ReadByte(ret);
								if (num5 == 4)
								{
									num6 = Util.ReadInt16(ret);
								}
								if (num5 == 1)
								{
									text3 = Util.ReadByte(ret).ToString();
								}
								else if (num5 == 2)
								{
									text3 = Util.ReadInt16(ret).ToString();
								}
								else if (num5 == 3)
								{
									text3 = Util.ReadInt32(ret).ToString();
								}
								else if (num5 == 4)
								{
									text3 = Util.ReadString(ret, num6);
								}
								else if (num5 == 5)
								{
									Util.ReadByte(ret).ToString();
								}
								if (num5 != 5)
								{
									string text4 = text;
									string[] array = new string[14];
									array[0] = text4;
									array[1] = "用户item【";
									array[2] = num8.ToString();
									array[3] = "】 【";
									array[4] = Convert.ToString(num8, 16);
									array[5] = "】【";
									array[6] = Convert.ToString(num9, 16);
									array[7] = "】【";
									array[8] = num5.ToString();
									array[9] = "】(";
									array[10] = num6.ToString();
									array[11] = ")(";
									array[12] = text3;
									array[13] = ")";
									text = string.Concat(array);
								}
								// Only the list in top-level field 1 is stored. Column 0 is a time
								// parsed to int, where a failed parse gives 0, and column 1 is a
								// title.
								if (smode == 1 && num7 == 1)
								{
									if (logtype == 1)
									{
										if (i < DataGameUser.BangHui.Boss.KillLog_All.time.Length)
										{
											int num11 = num8;
											if (num11 != 0)
											{
												if (num11 == 1)
												{
													DataGameUser.BangHui.Boss.KillLog_All.title[i] = text3;
												}
											}
											else
											{
												int.TryParse(text3, out num);
												DataGameUser.BangHui.Boss.KillLog_All.time[i] = num;
											}
										}
									}
									else if (logtype == 2 && i < DataGameUser.BangHui.Boss.KillLog_Player.time.Length)
									{
										int num12 = num8;
										if (num12 != 0)
										{
											if (num12 == 1)
											{
												DataGameUser.BangHui.Boss.KillLog_Player.title[i] = text3;
											}
										}
										else
										{
											int.TryParse(text3, out num);
											DataGameUser.BangHui.Boss.KillLog_Player.time[i] = num;
										}
									}
								}
								num8++;
								// Kill-log records end at tag 1.
								if (num7 == 1 && num9 == 1)
								{
									flag = true;
								}
							}
						}
					}
					if (num4 != 5)
					{
						string text5 = text;
						string[] array2 = new string[18];
						array2[0] = text5;
						array2[1] = "item【";
						array2[2] = num7.ToString();
						array2[3] = "】 【";
						array2[4] = Convert.ToString(num7, 16);
						array2[5] = "】【";
						array2[6] = num3.ToString();
						array2[7] = "】【";
						array2[8] = num2.ToString();
						array2[9] = "|";
						array2[10] = num3.ToString();
						array2[11] = "】【";
						array2[12] = num4.ToString();
						array2[13] = "】(";
						array2[14] = num6.ToString();
						array2[15] = ")(";
						array2[16] = text3;
						array2[17] = ")";
						text = string.Concat(array2);
					}
					if (ret.Position < ret.Length)
					{
						num = Util.ReadByte(ret);
						if (num != 1 && num != 2 && ret.Position + 5L < ret.Length)
						{
							ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
						}
						else
						{
							ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
						}
					}
					num7++;
				}
				if (smode == 0)
				{
					return text;
				}
				if (smode == 1)
				{
					return text2;
				}
			}
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_banghui_boss_killlog_all(MemoryStream ret)
		{
			// This passes smode 0, so it only returns the dump and stores nothing.
			return TestFx.code_fx_banghui_boss_killlog(ret, 0, 1);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_banghui_boss_killlog_player(MemoryStream ret)
		{
			// This passes smode 0, so it only returns the dump and stores nothing.
			return TestFx.code_fx_banghui_boss_killlog(ret, 0, 2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_banghui_boss_map(MemoryStream ret)
		{
			return TestFx.code_fx_banghui_boss_map(ret, 0);
		}
	}
}
