/*
 * Parses binary response streams into either a readable trace or values in the shared
 * DataGameUser.BangHui.Boss state. Each record parser seeks past a fixed header and then reads
 * records in a loop. A record is a width flag with a key, then a type byte and a typed value. Type
 * 5 instead opens a list of rows whose columns are read until a terminating tag. smode 0 returns
 * the accumulated log text, and smode 1 writes parsed values into Boss state and returns "". The
 * one-argument wrappers pass smode 0, so they only trace and never change state.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace melnonia
{
	internal partial class TestFx
	{
		/// <summary>
		/// Decodes the boss status response. Records are numbered 0, 1, 2 and so on by the order
		/// they are read, not by their keys. With smode 1, records 0 to 2 set num, nummax and
		/// money. Records 3 and 4 set actionReward and action from the text "1", record 7 sets
		/// map_id, and the row lists in records 5 and 6 fill BackKillTopList. An empty stream
		/// returns "" without seeking.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_banghui_boss(MemoryStream ret, int smode)
		{
			string log = "";
			string result = "";
			int num = 0;
			if (ret.Length >= 1L)
			{
				int keyWidth = 0;
				int key = 0;
				int valueType = 0;
				int columnType = 0;
				int length = 0;
				string value = "";
				// Parsing always starts at offset 6, so the first six bytes are never read.
				ret.Seek(6L, SeekOrigin.Begin);
				int field = 0;
				// The loop ends only when the position reaches the stream length, and field counts
				// each pass through it.
				while (ret.Position < ret.Length)
				{
					keyWidth = 0;
					key = 0;
					valueType = 0;
					length = 0;
					value = "";
					// Each record's log entry starts with its stream offset in brackets, so the
					// trace can be matched to raw bytes.
					log = string.Concat(new string[]
					{
						log,
						"【",
						ret.Position.ToString(),
						"】"
					});
					// This is a width flag for the length that follows: 1 means a byte and 2 means
					// an Int16. Any other value leaves key at 0 and consumes only the flag.
					keyWidth = Util.ReadByte(ret);
					switch (keyWidth)
					{
					case 1:
						key = Util.ReadByte(ret);
						break;
					case 2:
						key = Util.ReadInt16(ret);
						break;
					}
					// Types 1, 2 and 3 read a number, and type 4 reads a string whose length is
					// read first. Type 5 reads a row list. Any other type reads no value and
					// leaves value as "".
					valueType = Util.ReadByte(ret);
					if (valueType == 4)
					{
						length = Util.ReadInt16(ret);
					}
					// value is kept as text for every type, so the smode 1 assignments below parse
					// it back with int.TryParse.
					if (valueType == 1)
					{
						value = Util.ReadByte(ret).ToString();
					}
					else if (valueType == 2)
					{
						value = Util.ReadInt16(ret).ToString();
					}
					else if (valueType == 3)
					{
						value = Util.ReadInt32(ret).ToString();
					}
					else if (valueType == 4)
					{
						value = Util.ReadString(ret, length);
					}
					else if (valueType == 5)
					{
						int column = 0;
						int tag = 0;
						bool rowDone = false;
						// In the log, the key read before the type byte is printed as the parse
						// length, and rowCount as the user total.
						int rowCount = Util.ReadByte(ret);
						log = string.Concat(new string[]
						{
							log,
							"用户数据解析",
							field.ToString(),
							"（",
							Convert.ToString(field, 16),
							"） 解析长度",
							key.ToString(),
							" 用户总数",
							rowCount.ToString(),
							"【用户开始"
						});
						// column restarts at 0 for each row and counts columns in the order read,
						// whatever their tag is.
						for (int i = 0; i < rowCount; i++)
						{
							rowDone = false;
							column = 0;
							columnType = 0;
							log = string.Concat(new string[]
							{
								log,
								"---------",
								ret.Position.ToString(),
								"-----",
								i.ToString(),
								""
							});
							// If the stream ends mid-row, this loop stops, but i keeps advancing,
							// so any remaining rows read nothing.
							while (ret.Position < ret.Length && !rowDone)
							{
								tag = 0;
								keyWidth = 0;
								key = 0;
								columnType = 0;
								length = 0;
								value = "";
								log = string.Concat(new string[]
								{
									log,
									"【",
									ret.Position.ToString(),
									"】"
								});
								keyWidth = Util.ReadByte(ret);
								// Together with the next seek, this is a net skip of keyWidth - 1
								// bytes. For example, keyWidth = 3 read at position p means the tag is
								// read from p + 2. With keyWidth = 1 nothing is skipped.
								ret.Seek(ret.Position + keyWidth, SeekOrigin.Begin);
								ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
								tag = Util.ReadByte(ret);
								columnType = Util.ReadByte(ret);
								if (columnType == 4)
								{
									length = Util.ReadInt16(ret);
								}
								if (columnType == 1)
								{
									value = Util.ReadByte(ret).ToString();
								}
								else if (columnType == 2)
								{
									value = Util.ReadInt16(ret).ToString();
								}
								else if (columnType == 3)
								{
									value = Util.ReadInt32(ret).ToString();
								}
								else if (columnType == 4)
								{
									value = Util.ReadString(ret, length);
								}
								else if (columnType == 5)
								{
									// A nested type 5 only consumes one byte and leaves value
									// empty.
									Util.ReadByte(ret).ToString();
								}
								// A type 5 column is not logged but still advances column.
								if (columnType != 5)
								{
									string priorLog = log;
									string[] columnParts = new string[14];
									columnParts[0] = priorLog;
									columnParts[1] = "用户item【";
									columnParts[2] = column.ToString();
									columnParts[3] = "】 【";
									columnParts[4] = Convert.ToString(column, 16);
									columnParts[5] = "】【";
									columnParts[6] = Convert.ToString(tag, 16);
									columnParts[7] = "】【";
									columnParts[8] = columnType.ToString();
									columnParts[9] = "】(";
									columnParts[10] = length.ToString();
									columnParts[11] = ")(";
									columnParts[12] = value;
									columnParts[13] = ")";
									log = string.Concat(columnParts);
								}
								// For record 5, row i is stored only while i is below
								// BackKillTopList.name.Length. Column 1 and columns above 6 are
								// read but not stored. For example, row i = 2, column 3 puts value
								// into shanghai[2].
								if (smode == 1)
								{
									int fieldCase = field;
									switch (fieldCase)
									{
									case 5:
										if (i < DataGameUser.BangHui.Boss.BackKillTopList.name.Length)
										{
											int columnCase = column;
											switch (columnCase)
											{
											case 0:
												DataGameUser.BangHui.Boss.BackKillTopList.top[i] = value;
												break;
											case 2:
												DataGameUser.BangHui.Boss.BackKillTopList.name[i] = value;
												break;
											case 3:
												DataGameUser.BangHui.Boss.BackKillTopList.shanghai[i] = value;
												break;
											case 4:
												DataGameUser.BangHui.Boss.BackKillTopList.shanghaibilie[i] = value;
												break;
											case 5:
												DataGameUser.BangHui.Boss.BackKillTopList.level[i] = value;
												break;
											case 6:
												DataGameUser.BangHui.Boss.BackKillTopList.zhiwu[i] = value;
												break;
											}
										}
										break;
									// Record 6 writes single fields rather than arrays, so when it
									// holds several rows, each row overwrites the previous one's
									// values.
									case 6:
										{
											int columnCase = column;
											switch (columnCase)
											{
											case 1:
												DataGameUser.BangHui.Boss.BackKillTopList.lastKillname = value;
												break;
											case 2:
												DataGameUser.BangHui.Boss.BackKillTopList.lastKilllevel = value;
												break;
											case 3:
												DataGameUser.BangHui.Boss.BackKillTopList.lastKillzhiwu = value;
												break;
											}
											break;
										}
									}
								}
								column++;
								// A row in record 5 ends after the column whose tag is 6, and a
								// row in record 6 ends after tag 3. In any other record no tag
								// ends a row, so the inner loop runs to the end of the stream.
								if (field == 5 && tag == 6)
								{
									rowDone = true;
								}
								else if (field == 6 && tag == 3)
								{
									rowDone = true;
								}
							}
						}
					}
					// Row lists get no summary line. The key is logged twice, once alone and once
					// after keyWidth.
					if (valueType != 5)
					{
						string priorLog = log;
						string[] fieldParts = new string[18];
						fieldParts[0] = priorLog;
						fieldParts[1] = "item【";
						fieldParts[2] = field.ToString();
						fieldParts[3] = "】 【";
						fieldParts[4] = Convert.ToString(field, 16);
						fieldParts[5] = "】【";
						fieldParts[6] = key.ToString();
						fieldParts[7] = "】【";
						fieldParts[8] = keyWidth.ToString();
						fieldParts[9] = "|";
						fieldParts[10] = key.ToString();
						fieldParts[11] = "】【";
						fieldParts[12] = valueType.ToString();
						fieldParts[13] = "】(";
						fieldParts[14] = length.ToString();
						fieldParts[15] = ")(";
						fieldParts[16] = value;
						fieldParts[17] = ")";
						log = string.Concat(fieldParts);
					}
					// This runs after every record, including row lists, where value still holds
					// the last column read. Records 5 and 6 have no case here.
					if (smode == 1)
					{
						int fieldCase = field;
						switch (fieldCase)
						{
						case 0:
							// A failed TryParse sets num to 0, and that 0 is stored.
							int.TryParse(value, out num);
							DataGameUser.BangHui.Boss.num = num;
							break;
						case 1:
							int.TryParse(value, out num);
							DataGameUser.BangHui.Boss.nummax = num;
							break;
						case 2:
							int.TryParse(value, out num);
							DataGameUser.BangHui.Boss.money = num;
							break;
						case 3:
							DataGameUser.BangHui.Boss.actionReward = (value == "1");
							break;
						case 4:
							int.TryParse(value, out num);
							// The TryParse result is unused here, because action depends only on
							// value being exactly "1".
							DataGameUser.BangHui.Boss.action = (value == "1");
							break;
						case 7:
							DataGameUser.BangHui.Boss.map_id = value;
							break;
						}
					}
					// This peeks at the next byte. If it is neither 1 nor 2 and more than five
					// bytes follow it, the parser jumps five bytes past it. Otherwise it steps
					// back so that byte is read as the next width flag. For example, reading 9 at
					// position 40 with length 60 moves to 46.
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
					// Skipped gaps do not advance field on their own, but every loop pass does, so
					// stored values depend on records arriving in this order.
					field++;
				}
				// actionkill is recomputed after all records are read. It is true only when num is
				// 1 and map_id parses to a positive integer.
				if (smode == 1)
				{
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
				// An smode other than 0 or 1 still parses and stores nothing, then falls through
				// to return "".
				if (smode == 0)
				{
					return log;
				}
				if (smode == 1)
				{
					// result is never assigned, so smode 1 returns "".
					return result;
				}
			}
			return "";
		}

		/// <summary>
		/// Passes smode 0, so this returns the log and leaves killboss_cd unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_banghui_boss_getcd(MemoryStream ret)
		{
			return TestFx.code_fx_banghui_boss_getcd(ret, 0);
		}

		/// <summary>
		/// Reads the single byte at offset 9 as the cooldown, and with smode 1 stores it in
		/// killboss_cd. log is never appended to, so smode 0 also returns "".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_banghui_boss_getcd(MemoryStream ret, int smode)
		{
			string log = "";
			string result = "";
			int cooldown = 0;
			if (ret.Length >= 1L)
			{
				string value = "";
				// A fixed offset is used here, with no record walk.
				ret.Seek(9L, SeekOrigin.Begin);
				value = Util.ReadByte(ret).ToString();
				if (smode == 1)
				{
					int.TryParse(value, out cooldown);
					DataGameUser.BangHui.Boss.killboss_cd = cooldown;
				}
				if (smode == 0)
				{
					return log;
				}
				if (smode == 1)
				{
					return result;
				}
			}
			return "";
		}

		/// <summary>
		/// Uses the same record layout as code_fx_banghui_boss, but only record 1 is stored, and
		/// only with smode 1. logtype 1 targets KillLog_All and logtype 2 targets KillLog_Player.
		/// Column 0 is parsed into time[i] and column 1 goes to title[i]. Other logtype values
		/// store nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_banghui_boss_killlog(MemoryStream ret, int smode, int logtype)
		{
			string log = "";
			string result = "";
			int num = 0;
			if (ret.Length >= 1L)
			{
				int keyWidth = 0;
				int key = 0;
				int valueType = 0;
				int columnType = 0;
				int length = 0;
				string value = "";
				ret.Seek(6L, SeekOrigin.Begin);
				int field = 0;
				while (ret.Position < ret.Length)
				{
					keyWidth = 0;
					key = 0;
					valueType = 0;
					length = 0;
					value = "";
					// Concatenating object[] calls ToString on the position and numbers, so the
					// log text matches the string[] form used above.
					log = string.Concat(new object[]
					{
						log,
						"【",
						ret.Position,
						"】"
					});
					keyWidth = Util.ReadByte(ret);
					switch (keyWidth)
					{
					case 1:
						key = Util.ReadByte(ret);
						break;
					case 2:
						key = Util.ReadInt16(ret);
						break;
					}
					valueType = Util.ReadByte(ret);
					if (valueType == 4)
					{
						length = Util.ReadInt16(ret);
					}
					if (valueType == 1)
					{
						value = Util.ReadByte(ret).ToString();
					}
					else if (valueType == 2)
					{
						value = Util.ReadInt16(ret).ToString();
					}
					else if (valueType == 3)
					{
						value = Util.ReadInt32(ret).ToString();
					}
					else if (valueType == 4)
					{
						value = Util.ReadString(ret, length);
					}
					else if (valueType == 5)
					{
						int column = 0;
						int tag = 0;
						bool rowDone = false;
						int rowCount = Util.ReadByte(ret);
						log = string.Concat(new object[]
						{
							log,
							"用户数据解析",
							field,
							"（",
							Convert.ToString(field, 16),
							"） 解析长度",
							key,
							" 用户总数",
							rowCount,
							"【用户开始"
						});
						for (int i = 0; i < rowCount; i++)
						{
							rowDone = false;
							column = 0;
							columnType = 0;
							log = string.Concat(new object[]
							{
								log,
								"---------",
								ret.Position,
								"-----",
								i,
								""
							});
							while (ret.Position < ret.Length && !rowDone)
							{
								tag = 0;
								keyWidth = 0;
								key = 0;
								columnType = 0;
								length = 0;
								value = "";
								log = string.Concat(new object[]
								{
									log,
									"【",
									ret.Position,
									"】"
								});
								keyWidth = Util.ReadByte(ret);
								ret.Seek(ret.Position + (long)keyWidth, SeekOrigin.Begin);
								ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
								tag = Util.ReadByte(ret);
								columnType = Util.ReadByte(ret);
								if (columnType == 4)
								{
									length = Util.ReadInt16(ret);
								}
								if (columnType == 1)
								{
									value = Util.ReadByte(ret).ToString();
								}
								else if (columnType == 2)
								{
									value = Util.ReadInt16(ret).ToString();
								}
								else if (columnType == 3)
								{
									value = Util.ReadInt32(ret).ToString();
								}
								else if (columnType == 4)
								{
									value = Util.ReadString(ret, length);
								}
								else if (columnType == 5)
								{
									Util.ReadByte(ret).ToString();
								}
								if (columnType != 5)
								{
									string priorLog = log;
									string[] columnParts = new string[14];
									columnParts[0] = priorLog;
									columnParts[1] = "用户item【";
									columnParts[2] = column.ToString();
									columnParts[3] = "】 【";
									columnParts[4] = Convert.ToString(column, 16);
									columnParts[5] = "】【";
									columnParts[6] = Convert.ToString(tag, 16);
									columnParts[7] = "】【";
									columnParts[8] = columnType.ToString();
									columnParts[9] = "】(";
									columnParts[10] = length.ToString();
									columnParts[11] = ")(";
									columnParts[12] = value;
									columnParts[13] = ")";
									log = string.Concat(columnParts);
								}
								// The row bound comes from the target list's time.Length, and
								// title is indexed by the same i.
								if (smode == 1 && field == 1)
								{
									if (logtype == 1)
									{
										if (i < DataGameUser.BangHui.Boss.KillLog_All.time.Length)
										{
											int columnCase = column;
											if (columnCase != 0)
											{
												if (columnCase == 1)
												{
													DataGameUser.BangHui.Boss.KillLog_All.title[i] = value;
												}
											}
											else
											{
												// An unparsable time is stored as 0.
												int.TryParse(value, out num);
												DataGameUser.BangHui.Boss.KillLog_All.time[i] = num;
											}
										}
									}
									else if (logtype == 2 && i < DataGameUser.BangHui.Boss.KillLog_Player.time.Length)
									{
										int columnCase = column;
										if (columnCase != 0)
										{
											if (columnCase == 1)
											{
												DataGameUser.BangHui.Boss.KillLog_Player.title[i] = value;
											}
										}
										else
										{
											int.TryParse(value, out num);
											DataGameUser.BangHui.Boss.KillLog_Player.time[i] = num;
										}
									}
								}
								column++;
								// Only rows in record 1 end on a tag, after tag 1. Row lists in
								// any other record read to the end of the stream.
								if (field == 1 && tag == 1)
								{
									rowDone = true;
								}
							}
						}
					}
					if (valueType != 5)
					{
						string priorLog = log;
						string[] fieldParts = new string[18];
						fieldParts[0] = priorLog;
						fieldParts[1] = "item【";
						fieldParts[2] = field.ToString();
						fieldParts[3] = "】 【";
						fieldParts[4] = Convert.ToString(field, 16);
						fieldParts[5] = "】【";
						fieldParts[6] = key.ToString();
						fieldParts[7] = "】【";
						fieldParts[8] = keyWidth.ToString();
						fieldParts[9] = "|";
						fieldParts[10] = key.ToString();
						fieldParts[11] = "】【";
						fieldParts[12] = valueType.ToString();
						fieldParts[13] = "】(";
						fieldParts[14] = length.ToString();
						fieldParts[15] = ")(";
						fieldParts[16] = value;
						fieldParts[17] = ")";
						log = string.Concat(fieldParts);
					}
					// Realigns to the next record with the same peek-and-skip rule as the status
					// parser.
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
					field++;
				}
				// Unlike the status parser, no derived flags are computed after the loop.
				if (smode == 0)
				{
					return log;
				}
				if (smode == 1)
				{
					return result;
				}
			}
			return "";
		}

		/// <summary>
		/// These wrappers pass smode 0, so logtype has no effect and only the log is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_banghui_boss_killlog_all(MemoryStream ret)
		{
			return TestFx.code_fx_banghui_boss_killlog(ret, 0, 1);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_banghui_boss_killlog_player(MemoryStream ret)
		{
			return TestFx.code_fx_banghui_boss_killlog(ret, 0, 2);
		}

		/// <summary>
		/// Forwards to the two-argument code_fx_banghui_boss_map with smode 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_banghui_boss_map(MemoryStream ret)
		{
			return TestFx.code_fx_banghui_boss_map(ret, 0);
		}
	}
}
