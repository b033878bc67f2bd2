/*
 * Parses a binary message buffer of typed entries and turns it into either a text trace or game
 * state. Both parsers skip a six-byte header and then walk the top-level entries in order. They
 * count the entries with scriptId, so an entry's ordinal, not any key in the data, decides what it
 * means. Each entry holds an optional block number, a type byte and a value, and type 5 holds rows
 * of keyed fields that end at key values fixed per entry. smode 0 only builds the trace, while
 * smode 1 also writes shared DataGameUser state: the PK result and score text, or the player
 * fields and online-hook data.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace melnonia
{
	internal partial class TestFx
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_pk_go_bak(MemoryStream ret, int smode, string showtype)
		{
			string log = "";
			string display = "";
			// pk_win is cleared before the empty-stream check, so in smode 1 even an empty buffer
			// leaves it false.
			if (smode == 1)
			{
				DataGameUser.Base.pk_win = false;
			}
			// scores[0] and scores[1] hold the first and second row values of entry 2. They stay 0
			// when showtype does not select them or when the text does not parse.
			int[] scores = new int[2];
			if (ret.Length <= 0L)
			{
				return "";
			}
			int lengthType = 0;
			int blockNo = 0;
			int valueType = 0;
			int subType = 0;
			int stringLength = 0;
			string value = "";
			// The first six bytes are a header that this parser does not read.
			ret.Seek(6L, SeekOrigin.Begin);
			// scriptId is the ordinal of the top-level entry, starting at 0. It grows by one per
			// entry whatever the entry contains.
			int scriptId = 0;
			while (ret.Position < ret.Length)
			{
				// These are reset for each entry so that an entry of an unknown type logs empty
				// values rather than the previous entry's values.
				lengthType = 0;
				blockNo = 0;
				valueType = 0;
				stringLength = 0;
				value = "";
				log = log + GameData.GameText.GetString(331640) + ret.Position.ToString() + GameData.GameText.GetString(331646);
				// lengthType gives the width of the block number: 1 means a byte, 2 means a 16-bit
				// value, and any other value means no block number follows.
				lengthType = Util.ReadByte(ret);
				if (lengthType == 1)
				{
					blockNo = Util.ReadByte(ret);
				}
				else if (lengthType == 2)
				{
					blockNo = (int)Util.ReadInt16(ret);
				}
				// valueType 1, 2 and 3 are integers of 1, 2 and 4 bytes, 4 is a string with a
				// 16-bit length prefix, and 5 is a table of rows. Any other value reads nothing.
				valueType = Util.ReadByte(ret);
				if (valueType == 4)
				{
					stringLength = (int)Util.ReadInt16(ret);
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
					value = Util.ReadString((Stream)ret, stringLength);
				}
				else if (valueType == 5)
				{
					int subIndex = 0;
					int subKey = 0;
					bool subDone = false;
					// A one-byte row count follows, and a count of 0 skips the rows entirely.
					int rowCount = Util.ReadByte(ret);
					log = string.Concat(new string[]
					{
						log,
						GameData.GameText.GetString(331652),
						scriptId.ToString(),
						GameData.GameText.GetString(331658),
						Convert.ToString(scriptId, 16),
						GameData.GameText.GetString(331664),
						blockNo.ToString(),
						GameData.GameText.GetString(331670),
						rowCount.ToString(),
						GameData.GameText.GetString(331690)
					});
					for (int row = 0; row < rowCount; row++)
					{
						subDone = false;
						subIndex = 0;
						subType = 0;
						log = string.Concat(new string[]
						{
							log,
							GameData.GameText.GetString(331702),
							ret.Position.ToString(),
							GameData.GameText.GetString(331708),
							row.ToString(),
							GameData.GameText.GetString(331718)
						});
						// A row has no field count. It ends only at the terminator key chosen
						// below for this entry, or at the end of the stream.
						while (!subDone && ret.Position < ret.Length)
						{
							lengthType = 0;
							blockNo = 0;
							subType = 0;
							stringLength = 0;
							value = "";
							subKey = 0;
							log = log + GameData.GameText.GetString(331730) + ret.Position.ToString() + GameData.GameText.GetString(331736);
							// Each field starts with a length byte, and its key is the last of the
							// lengthType bytes after it. Tracing the two seeks: for lengthType 1
							// the net move is zero and the next byte is the key; for 2 one byte is
							// skipped first; for 0 the length byte itself is read again, giving
							// key 0.
							lengthType = Util.ReadByte(ret);
							ret.Seek(ret.Position + lengthType, SeekOrigin.Begin);
							ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
							subKey = Util.ReadByte(ret);
							subType = Util.ReadByte(ret);
							if (subType == 4)
							{
								stringLength = (int)Util.ReadInt16(ret);
							}
							if (subType == 1)
							{
								value = Util.ReadByte(ret).ToString();
							}
							else if (subType == 2)
							{
								value = Util.ReadInt16(ret).ToString();
							}
							else if (subType == 3)
							{
								value = Util.ReadInt32(ret).ToString();
							}
							else if (subType == 4)
							{
								value = Util.ReadString((Stream)ret, stringLength);
							}
							else if (subType == 5)
							{
								// A nested table here only has its count byte consumed. Its rows
								// are not parsed, and no field line is logged for it.
								Util.ReadByte(ret);
							}
							if (subType != 5)
							{
								log = string.Concat(new string[]
								{
									log,
									GameData.GameText.GetString(331742),
									subIndex.ToString(),
									GameData.GameText.GetString(331756),
									Convert.ToString(subIndex, 16),
									GameData.GameText.GetString(331762),
									Convert.ToString(subKey, 16),
									GameData.GameText.GetString(331768),
									subType.ToString(),
									GameData.GameText.GetString(331792),
									stringLength.ToString(),
									GameData.GameText.GetString(331810),
									value,
									GameData.GameText.GetString(331826)
								});
							}
							// Only entry 2 feeds the result: key 1 of row 0 is the first side's
							// value, and key 1 of row 1 is the second side's.
							if (scriptId == 2 && row == 0 && subKey == 1)
							{
								if (showtype == GameData.GameText.GetString(331836))
								{
									// A value that does not parse leaves scores[0] at 0, because
									// TryParse writes 0 on failure.
									int.TryParse(value, out scores[0]);
								}
								else if (showtype == GameData.GameText.GetString(331854))
								{
									display = display + GameData.GameText.GetString(331882) + value + GameData.GameText.GetString(331894);
								}
								else
								{
									display = display + GameData.GameText.GetString(331900) + value + GameData.GameText.GetString(331912);
								}
							}
							else if (scriptId == 2 && row == 1 && subKey == 1)
							{
								if (showtype == GameData.GameText.GetString(331918))
								{
									int.TryParse(value, out scores[1]);
								}
								else if (showtype != GameData.GameText.GetString(331936))
								{
									display = display + GameData.GameText.GetString(331964) + value + GameData.GameText.GetString(331976);
								}
							}
							// subIndex counts fields within the current row and appears only in
							// the trace.
							subIndex++;
							// Row terminators: key 2 ends a row of entry 2, and key 15 ends a row
							// of entry 3. Rows of any other table entry run to the end of the
							// stream.
							if (scriptId == 2 && subKey == 2)
							{
								subDone = true;
							}
							else if (scriptId == 3 && subKey == 15)
							{
								subDone = true;
							}
						}
					}
				}
				// Table entries were already logged in their header line, so only scalar entries
				// get this line.
				if (valueType != 5)
				{
					log = string.Concat(new string[]
					{
						log,
						GameData.GameText.GetString(331982),
						scriptId.ToString(),
						GameData.GameText.GetString(331988),
						Convert.ToString(scriptId, 16),
						GameData.GameText.GetString(331994),
						blockNo.ToString(),
						GameData.GameText.GetString(332000),
						lengthType.ToString(),
						GameData.GameText.GetString(332024),
						blockNo.ToString(),
						GameData.GameText.GetString(332040),
						valueType.ToString(),
						GameData.GameText.GetString(332058),
						stringLength.ToString(),
						GameData.GameText.GetString(332076),
						value,
						GameData.GameText.GetString(332092)
					});
				}
				// Entry 0 decides pk_win by an exact match with a text-table string. Any other
				// value, including an empty one, sets it false.
				if (smode == 1 && scriptId == 0)
				{
					if (value == GameData.GameText.GetString(332102))
					{
						DataGameUser.Base.pk_win = true;
					}
					else
					{
						DataGameUser.Base.pk_win = false;
					}
				}
				// Between entries a single byte is checked. If it is not 1 and more than five
				// bytes follow it, that byte and the next five are skipped; otherwise the stream
				// steps back so the byte is read as the next entry's lengthType. For example, at
				// position 100 of a 200-byte stream, a byte of 3 moves to 106, while a byte of 1
				// returns to 100.
				if (ret.Position < ret.Length)
				{
					if (Util.ReadByte(ret) != 1 && ret.Position + 5L < ret.Length)
					{
						ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
					}
					else
					{
						ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
					}
				}
				// The ordinal advances even for entries that carry no value, so every later case
				// number depends on each earlier entry being present.
				scriptId++;
			}
			// The score line is built only after all entries are read, because both rows must be
			// known first.
			if (smode == 1 && showtype == GameData.GameText.GetString(332108))
			{
				// The larger score is printed first. On a tie the else branch runs, printing
				// scores[1] first.
				if (scores[0] > scores[1])
				{
					display = string.Concat(new string[]
					{
						display,
						GameData.GameText.GetString(332126),
						scores[0].ToString(),
						GameData.GameText.GetString(332136),
						scores[1].ToString(),
						GameData.GameText.GetString(332148)
					});
				}
				else
				{
					display = string.Concat(new string[]
					{
						display,
						GameData.GameText.GetString(332154),
						scores[1].ToString(),
						GameData.GameText.GetString(332164),
						scores[0].ToString(),
						GameData.GameText.GetString(332176)
					});
				}
			}
			if (smode == 0)
			{
				return log;
			}
			if (smode == 1)
			{
				return display;
			}
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_player_me_update(MemoryStream ret)
		{
			// The one-argument form only builds and returns the trace and leaves DataGameUser
			// untouched.
			return TestFx.code_fx_player_me_update(ret, 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_player_me_update(MemoryStream ret, int smode)
		{
			string log = "";
			if (ret.Length <= 0L)
			{
				return "";
			}
			int lengthType = 0;
			int blockNo = 0;
			int valueType = 0;
			int subType = 0;
			int innerType = 0;
			int stringLength = 0;
			string value = "";
			// onlineHook collects entries 79 to 83 so that they can be judged together after the
			// loop.
			string[] onlineHook = new string[5];
			int number = 0;
			ret.Seek(6L, SeekOrigin.Begin);
			int scriptId = 0;
			while (ret.Position < ret.Length)
			{
				lengthType = 0;
				blockNo = 0;
				valueType = 0;
				stringLength = 0;
				value = "";
				log = log + GameData.GameText.GetString(332182) + ret.Position.ToString() + GameData.GameText.GetString(332188);
				lengthType = Util.ReadByte(ret);
				if (lengthType == 1)
				{
					blockNo = Util.ReadByte(ret);
				}
				else if (lengthType == 2)
				{
					blockNo = (int)Util.ReadInt16(ret);
				}
				valueType = Util.ReadByte(ret);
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
					// Here the string length is read inside the type-4 branch, but the byte layout
					// is the same as in the PK parser.
					stringLength = (int)Util.ReadInt16(ret);
					value = Util.ReadString((Stream)ret, stringLength);
				}
				else if (valueType == 5)
				{
					int subIndex = 0;
					int subKey = 0;
					bool subDone = false;
					int rowCount = Util.ReadByte(ret);
					log = string.Concat(new string[]
					{
						log,
						GameData.GameText.GetString(332194),
						ret.Position.ToString(),
						GameData.GameText.GetString(332200),
						scriptId.ToString(),
						GameData.GameText.GetString(332208),
						Convert.ToString(scriptId, 16),
						GameData.GameText.GetString(332214),
						blockNo.ToString(),
						GameData.GameText.GetString(332220),
						rowCount.ToString(),
						GameData.GameText.GetString(332240)
					});
					for (int row = 0; row < rowCount; row++)
					{
						subDone = false;
						subIndex = 0;
						subType = 0;
						log = string.Concat(new string[]
						{
							log,
							GameData.GameText.GetString(332252),
							ret.Position.ToString(),
							GameData.GameText.GetString(332258),
							row.ToString(),
							GameData.GameText.GetString(332268)
						});
						// Sub-rows end only for entry 54 at key 3. For any other table entry, a
						// row continues until the stream ends.
						while (!subDone && ret.Position < ret.Length)
						{
							lengthType = 0;
							blockNo = 0;
							subType = 0;
							stringLength = 0;
							value = "";
							innerType = 0;
							subKey = 0;
							log = log + GameData.GameText.GetString(332280) + ret.Position.ToString() + GameData.GameText.GetString(332286);
							// The key lookup matches the PK parser: the key is the last of the
							// lengthType bytes after the length byte.
							lengthType = Util.ReadByte(ret);
							ret.Seek(ret.Position + lengthType, SeekOrigin.Begin);
							ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
							subKey = Util.ReadByte(ret);
							subType = Util.ReadByte(ret);
							if (subType == 4)
							{
								stringLength = (int)Util.ReadInt16(ret);
							}
							if (subType == 1)
							{
								value = Util.ReadByte(ret).ToString();
							}
							else if (subType == 2)
							{
								value = Util.ReadInt16(ret).ToString();
							}
							else if (subType == 3)
							{
								value = Util.ReadInt32(ret).ToString();
							}
							else if (subType == 4)
							{
								value = Util.ReadString((Stream)ret, stringLength);
							}
							else if (subType == 5)
							{
								int innerIndex = 0;
								int innerKey = 0;
								bool innerDone = false;
								// A type-5 field opens a second-level table with its own one-byte
								// row count, read with the same field layout.
								int innerCount = Util.ReadByte(ret);
								log = string.Concat(new string[]
								{
									log,
									GameData.GameText.GetString(332292),
									ret.Position.ToString(),
									GameData.GameText.GetString(332298),
									subIndex.ToString(),
									GameData.GameText.GetString(332316),
									Convert.ToString(subKey, 16),
									GameData.GameText.GetString(332322),
									innerCount.ToString(),
									GameData.GameText.GetString(332344)
								});
								for (int innerRow = 0; innerRow < innerCount; innerRow++)
								{
									innerDone = false;
									innerIndex = 0;
									innerType = 0;
									log = string.Concat(new string[]
									{
										log,
										GameData.GameText.GetString(332356),
										ret.Position.ToString(),
										GameData.GameText.GetString(332362),
										innerRow.ToString(),
										GameData.GameText.GetString(332386)
									});
									while (!innerDone && ret.Position < ret.Length)
									{
										lengthType = 0;
										blockNo = 0;
										innerType = 0;
										stringLength = 0;
										value = "";
										innerKey = 0;
										log = log + GameData.GameText.GetString(332398) + ret.Position.ToString() + GameData.GameText.GetString(332404);
										lengthType = Util.ReadByte(ret);
										ret.Seek(ret.Position + lengthType, SeekOrigin.Begin);
										ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
										innerKey = Util.ReadByte(ret);
										innerType = Util.ReadByte(ret);
										if (innerType == 4)
										{
											stringLength = (int)Util.ReadInt16(ret);
										}
										if (innerType == 1)
										{
											value = Util.ReadByte(ret).ToString();
										}
										else if (innerType == 2)
										{
											value = Util.ReadInt16(ret).ToString();
										}
										else if (innerType == 3)
										{
											value = Util.ReadInt32(ret).ToString();
										}
										else if (innerType == 4)
										{
											value = Util.ReadString((Stream)ret, stringLength);
										}
										log = string.Concat(new string[]
										{
											log,
											GameData.GameText.GetString(332410),
											innerIndex.ToString(),
											GameData.GameText.GetString(332432),
											innerType.ToString(),
											GameData.GameText.GetString(332452),
											stringLength.ToString(),
											GameData.GameText.GetString(332470),
											value,
											GameData.GameText.GetString(332486)
										});
										innerIndex++;
										// Inner-row terminators depend on the enclosing field's
										// key: key 15 ends at inner key 0, key 30 at inner key 1
										// and key 32 at inner key 3. Other inner tables run to the
										// end of the stream.
										if (subKey == 15 && innerKey == 0)
										{
											innerDone = true;
										}
										else if (subKey == 30 && innerKey == 1)
										{
											innerDone = true;
										}
										else if (subKey == 32 && innerKey == 3)
										{
											innerDone = true;
										}
									}
								}
							}
							// After a nested table, value holds its last inner field, but field
							// lines are logged only for scalar fields.
							if (subType != 5)
							{
								log = string.Concat(new string[]
								{
									log,
									GameData.GameText.GetString(332496),
									subIndex.ToString(),
									GameData.GameText.GetString(332508),
									subType.ToString(),
									GameData.GameText.GetString(332528),
									stringLength.ToString(),
									GameData.GameText.GetString(332546),
									value,
									GameData.GameText.GetString(332562)
								});
							}
							subIndex++;
							if (scriptId == 54 && subKey == 3)
							{
								subDone = true;
							}
						}
					}
				}
				if (valueType != 5)
				{
					log = string.Concat(new string[]
					{
						log,
						GameData.GameText.GetString(332572),
						scriptId.ToString(),
						GameData.GameText.GetString(332578),
						Convert.ToString(scriptId, 16),
						GameData.GameText.GetString(332584),
						blockNo.ToString(),
						GameData.GameText.GetString(332590),
						lengthType.ToString(),
						GameData.GameText.GetString(332614),
						blockNo.ToString(),
						GameData.GameText.GetString(332630),
						valueType.ToString(),
						GameData.GameText.GetString(332648),
						stringLength.ToString(),
						GameData.GameText.GetString(332666),
						value,
						GameData.GameText.GetString(332682)
					});
				}
				// Each case stores the entry's value text. For a table entry, value is the last
				// field read inside it, and ordinals with no case are ignored.
				if (smode == 1)
				{
					switch (scriptId)
					{
					case 1:
						// username is assigned before the empty check, so an empty name is stored
						// and the rest of the stream, including the hook and city updates, is
						// skipped.
						DataGameUser.Base.username = value;
						if (value == "")
						{
							return "";
						}
						break;
					case 2:
						// Only the first character is parsed as the id, so value must be at least
						// one character long or Substring throws. A non-digit gives 0.
						int.TryParse(value.Substring(0, 1), out number);
						DataGameUser.Base.zhiyeid = number;
						DataGameUser.Base.zhiye = DataGameFx.Common.ZhiYeToStr(number);
						break;
					case 3:
						DataGameUser.Base.level = value;
						break;
					case 4:
						DataGameUser.BangHui.id = value;
						break;
					case 5:
						DataGameUser.BangHui.name = value;
						break;
					case 7:
						DataGameUser.Base.exp = value;
						break;
					case 8:
						DataGameUser.Base.exp_max = value;
						break;
					case 10:
						DataGameUser.Base.jingjie = value;
						break;
					case 11:
						DataGameUser.Base.daoxin_max = value;
						break;
					case 13:
						DataGameUser.Base.xiaming = value;
						break;
					case 14:
						DataGameUser.Base.tili = value;
						break;
					case 15:
						DataGameUser.Base.tili_max = value;
						break;
					case 16:
						DataGameUser.Base.tizhi = value;
						break;
					case 17:
						DataGameUser.Base.bili = value;
						break;
					case 18:
						DataGameUser.Base.neili = value;
						break;
					case 19:
						DataGameUser.Base.gengu = value;
						break;
					case 20:
						DataGameUser.Base.jingu = value;
						break;
					case 22:
						DataGameUser.Base.hp = value;
						break;
					case 24:
						DataGameUser.Base.waigong_min = value;
						break;
					case 25:
						DataGameUser.Base.waigong_max = value;
						break;
					case 26:
						DataGameUser.Base.neigong_min = value;
						break;
					case 27:
						DataGameUser.Base.neigong_max = value;
						break;
					case 28:
						DataGameUser.Base.waifang = value;
						break;
					case 29:
						DataGameUser.Base.neifang = value;
						break;
					case 30:
						DataGameUser.Base.sudu = value;
						break;
					case 31:
						DataGameUser.Base.mingzhong = value;
						break;
					case 32:
						DataGameUser.Base.shanbi = value;
						break;
					case 33:
						DataGameUser.Base.baoji = value;
						break;
					case 34:
						DataGameUser.Base.renxing = value;
						break;
					case 36:
						DataGameUser.Base.silver = value;
						break;
					case 38:
						DataGameUser.Base.gold = value;
						break;
					case 41:
						DataGameUser.Base.ganwu = value;
						break;
					case 43:
						DataGameUser.Base.city_id = value;
						break;
					case 46:
						DataGameUser.Base.vip = value;
						break;
					case 51:
						int.TryParse(value, out number);
						DataGame.servertime = number;
						break;
					case 52:
						DataGameUser.Base.ghook_room_id = value;
						break;
					case 58:
						DataGameUser.Base.daoxin = value;
						break;
					case 65:
					{
						// Text from the first separator onward is dropped. The rest is parsed as a
						// double, and the cast truncates toward zero, so 1234.9 becomes 1234;
						// unparsable text gives 0.
						int cut = value.IndexOf(GameData.GameText.GetString(332692));
						if (cut >= 0)
						{
							value = value.Substring(0, cut);
						}
						double power = 0.0;
						double.TryParse(value, out power);
						number = (int)power;
						DataGameUser.Base.zhanli = number.ToString();
						break;
					}
					case 70:
						DataGameUser.Base.chenghao = value;
						break;
					case 72:
						DataGameUser.BangHui.Boss.map_id = value;
						break;
					case 79:
						onlineHook[0] = value;
						break;
					case 80:
						onlineHook[1] = value;
						break;
					case 81:
						onlineHook[2] = value;
						break;
					case 82:
						onlineHook[3] = value;
						break;
					case 83:
						onlineHook[4] = value;
						break;
					}
				}
				// Same separator rule as in the PK parser, so both parsers stay aligned on the
				// same entry boundaries.
				if (ret.Position < ret.Length)
				{
					if (Util.ReadByte(ret) != 1 && ret.Position + 5L < ret.Length)
					{
						ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
					}
					else
					{
						ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
					}
				}
				scriptId++;
			}
			// Hook state is decided once all entries have been read, since it depends on three of
			// them together.
			if (smode == 1)
			{
				// When entries 80, 81 and 82 all equal fixed text-table strings, action is cleared
				// and all three counters are zeroed.
				if (onlineHook[1] == GameData.GameText.GetString(332698) && onlineHook[2] == GameData.GameText.GetString(332704) && onlineHook[3] == GameData.GameText.GetString(332710))
				{
					DataGameUser.GHookOnline.exp = 0;
					DataGameUser.GHookOnline.ganwu = 0;
					DataGameUser.GHookOnline.lasttime = 0;
					DataGameUser.GHookOnline.action = false;
				}
				else
				{
					// Otherwise entries 79, 80 and 81 are parsed into exp, ganwu and lasttime, and
					// action is set. TryParse sets number to 0 on failure, so an entry that never
					// arrived (a null slot) stores 0.
					int.TryParse(onlineHook[0], out number);
					DataGameUser.GHookOnline.exp = number;
					int.TryParse(onlineHook[1], out number);
					DataGameUser.GHookOnline.ganwu = number;
					int.TryParse(onlineHook[2], out number);
					DataGameUser.GHookOnline.lasttime = number;
					DataGameUser.GHookOnline.action = true;
				}
				// city_id is kept only if it parses to 70 or to 950 or more. Any other value,
				// including text that does not parse and so gives 0, is replaced with a fixed
				// text-table string.
				int.TryParse(DataGameUser.Base.city_id, out number);
				if (number != 70 && number < 950)
				{
					DataGameUser.Base.city_id = GameData.GameText.GetString(332716);
				}
			}
			return log;
		}
	}
}
