/*
 * Decodes binary server replies held in a MemoryStream into the shared DataGameUser state for
 * login rewards and mail lists. Both full parsers skip a six-byte header, then read top-level
 * fields in order, each a head byte, a one- or two-byte kind, a type byte and a value, where type
 * 5 opens a table of rows whose cells use the same typed encoding. The running field and column
 * counters alone decide which DataGameUser slot a value lands in, so the reply must keep that
 * fixed order. The mail parser stores values only with smode 1, while the login parser always
 * stores them and, with smode 1, first clears earlier reward state; smode 0 returns a positional
 * trace of what was read, smode 1 an empty string.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Security.Cryptography;
using melnonia;
using SHDocVw;

namespace melnonia {
    partial class TestFx {
		/// <summary>
		/// Fills DataGameUser.LoginReward: fields 0 to 3 give year, month, day and monthly login
		/// count, field 4 is a table whose first cell sets toDayLogin, field 5 is skipped by a
		/// marker search, and field 6 is a table whose columns 1 and 2 fill lasttimeArr and modeArr
		/// per row. A final scan of modeArr derives mode, num and lasttime.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static public string code_fx_loginreward(MemoryStream ret, int smode) {
			string log = "";
			string silent = "";
			int result = 0;
			// An empty reply returns before any state is touched, so earlier reward values survive
			// even with smode 1.
			if (ret.Length < 1) {
				return "";
			}
			if (smode == 1) {
				DataGameUser.LoginReward.year = 0;
				DataGameUser.LoginReward.month = 0;
				DataGameUser.LoginReward.day = 0;
				DataGameUser.LoginReward.lasttime = 0;
				DataGameUser.LoginReward.mode = 0;
				DataGameUser.LoginReward.toDayLogin = false;
				// The arrays must hold at least six entries, matching the six table rows indexed
				// below.
				for (int i = 0; i < 6; i++) {
					DataGameUser.LoginReward.lasttimeArr[i] = 0;
					DataGameUser.LoginReward.modeArr[i] = 0;
				}
			}
			int found = 0;
			int head = 0;
			int kind = 0;
			int valueType = 0;
			int itemType = 0;
			int strLen = 0;
			string text = "";
			// Bytes 0 to 5 are never interpreted.
			ret.Seek(6, SeekOrigin.Begin);
			// Counts top-level fields in stream order; its value alone gives each field its
			// meaning.
			int field = 0;
			while (ret.Position < ret.Length) {
				head = 0;
				kind = 0;
				valueType = 0;
				strLen = 0;
				text = "";
				log = log + "[pos:" + ret.Position.ToString() + "]";
				// Field 5 is not decoded: field moves on to 6 and the stream is placed four bytes
				// before the index findIndex reports for the marker, so the next pass reads the
				// table handled as field 6. If found is 1 or less the position is left unchanged.
				if (field == 5) {
					log = log + "(" + field.ToString() + " 0x" + Convert.ToString(field, 16) + ") end ;";
					field++;
					byte[] marker = new byte[4] { 1, 6, 5, 6 };
					found = Util.findIndex(ret.ToArray(), marker, (int) ret.Position, (int) ret.Length);
					if (found > 1) {
						ret.Seek(found - 4, SeekOrigin.Begin);
					}
					continue;
				}
				// Head 1 means a one-byte kind, head 2 a two-byte kind; any other head leaves kind
				// 0 and reads nothing before the type byte.
				head = Util.ReadByte(ret);
				switch (head) {
					case 1:
						kind = Util.ReadByte(ret);
						break;
					case 2:
						kind = Util.ReadInt16(ret);
						break;
				}
				// Types 1, 2 and 3 are one-, two- and four-byte integers turned into text, 4 is a
				// string whose two-byte length comes first, 5 is a table; any other type reads no
				// value and leaves text empty.
				valueType = Util.ReadByte(ret);
				if (valueType == 4) {
					strLen = Util.ReadInt16(ret);
				}
				if (valueType == 1) {
					text = Util.ReadByte(ret).ToString();
				} else if (valueType == 2) {
					text = Util.ReadInt16(ret).ToString();
				} else if (valueType == 3) {
					text = Util.ReadInt32(ret).ToString();
				} else if (valueType == 4) {
					text = Util.ReadString(ret, strLen);
				} else if (valueType == 5) {
					int column = 0;
					int key = 0;
					bool done = false;
					// A single-byte row count, so at most 255 rows.
					int count = Util.ReadByte(ret);
					log = log + "(" + field.ToString() + " 0x" + Convert.ToString(field, 16) + ") type:" + kind.ToString() + " len:" + count.ToString() + " (\r\n";
					for (int row = 0; row < count; row++) {
						done = false;
						column = 0;
						itemType = 0;
						log = log + "(" + ret.Position.ToString() + " 0x" + row.ToString() + ") start{\r\n";
						// Only the key checks further down set done; field 6 rows instead end
						// through the break at column 4.
						while (!done && ret.Position < ret.Length) {
							head = 0;
							kind = 0;
							itemType = 0;
							strLen = 0;
							text = "";
							key = 0;
							log = log + "(" + ret.Position.ToString() + ") id{\r\n";
							// The first byte of a cell is an offset: the stream jumps head bytes
							// ahead and steps back one, so key is read head bytes past that offset
							// byte. Head 1 reads the very next byte; head 3 skips two bytes first.
							head = Util.ReadByte(ret);
							ret.Seek(ret.Position + head, SeekOrigin.Begin);
							ret.Seek(ret.Position - 1, SeekOrigin.Begin);
							key = Util.ReadByte(ret);
							byte[] pattern;
							// In the field 6 table, reaching column 4 of rows 0 to 4 ends the row:
							// the stream goes to five bytes before the hit for a pattern whose
							// third byte is row + 1, and break hands control back to the for loop
							// to start the next row there.
							if (field == 6 && row == 0 && column == 4) {
								log = log + "(" + column.ToString() + ") j:" + Convert.ToString(column, 16) + "_" + Convert.ToString(key, 16) + ")索引1.\r\n";
								pattern = new byte[5] { 4, 6, 1, 255, 0 };
								found = Util.findIndex(ret.ToArray(), pattern, (int) ret.Position, (int) ret.Length);
								if (found > 1) {
									ret.Seek(found - 5, SeekOrigin.Begin);
								}
								key = 4;
								column++;
								break;
							} else if (field == 6 && row == 1 && column == 4) {
								log = log + "(" + column.ToString() + ") j:" + Convert.ToString(column, 16) + "_" + Convert.ToString(key, 16) + ")索引2.\r\n";
								pattern = new byte[5] { 4, 6, 2, 255, 0 };
								found = Util.findIndex(ret.ToArray(), pattern, (int) ret.Position, (int) ret.Length);
								if (found > 1) {
									ret.Seek(found - 5, SeekOrigin.Begin);
								}
								key = 4;
								column++;
								break;
							} else if (field == 6 && row == 2 && column == 4) {
								log = log + "(" + column.ToString() + ") j:" + Convert.ToString(column, 16) + "_" + Convert.ToString(key, 16) + ")索引3.\r\n";
								pattern = new byte[5] { 4, 6, 3, 255, 0 };
								found = Util.findIndex(ret.ToArray(), pattern, (int) ret.Position, (int) ret.Length);
								if (found > 1) {
									ret.Seek(found - 5, SeekOrigin.Begin);
								}
								key = 4;
								column++;
								break;
							} else if (field == 6 && row == 3 && column == 4) {
								log = log + "(" + column.ToString() + ") j:" + Convert.ToString(column, 16) + "_" + Convert.ToString(key, 16) + ")索引4.\r\n";
								pattern = new byte[5] { 4, 6, 4, 255, 0 };
								found = Util.findIndex(ret.ToArray(), pattern, (int) ret.Position, (int) ret.Length);
								if (found > 1) {
									ret.Seek(found - 5, SeekOrigin.Begin);
								}
								key = 4;
								column++;
								break;
							} else if (field == 6 && row == 4 && column == 4) {
								log = log + "(" + column.ToString() + ") j:" + Convert.ToString(column, 16) + "_" + Convert.ToString(key, 16) + ")索引5.\r\n";
								pattern = new byte[5] { 4, 6, 5, 255, 0 };
								found = Util.findIndex(ret.ToArray(), pattern, (int) ret.Position, (int) ret.Length);
								if (found > 1) {
									ret.Seek(found - 5, SeekOrigin.Begin);
								}
								key = 4;
								column++;
								break;
							} else if (field == 6 && row == 5 && column == 4) {
								// Moving to the end stops both the cell loop and the outer field
								// loop, so nothing after the fourth cell of row 5 is read.
								ret.Seek(ret.Length, SeekOrigin.Begin);
								break;
							}
							// Cells use the same type encoding as top-level fields, but a type 5
							// cell only consumes one byte and is not logged.
							itemType = Util.ReadByte(ret);
							if (itemType == 4) {
								strLen = Util.ReadInt16(ret);
							}
							if (itemType == 1) {
								text = Util.ReadByte(ret).ToString();
							} else if (itemType == 2) {
								text = Util.ReadInt16(ret).ToString();
							} else if (itemType == 3) {
								text = Util.ReadInt32(ret).ToString();
							} else if (itemType == 4) {
								text = Util.ReadString(ret, strLen);
							} else if (itemType == 5) {
								Util.ReadByte(ret).ToString();
							}
							if (itemType != 5) {
								log = log + "  {j:" + column.ToString() + " 0x" + Convert.ToString(column, 16) + "} i:" + Convert.ToString(key, 16) + " flag:" + itemType + " len:" + strLen + " =" + text + ".\r\n";
							}
							// toDayLogin is true only when this cell parses to a positive number
							// equal to the day from field 2, which is read earlier. Day 14 with
							// cell "14" gives true; "0" or unparsable text gives result 0 and
							// false.
							if (field == 4 && column == 0) {
								int.TryParse(text, out result);
								DataGameUser.LoginReward.toDayLogin = ((DataGameUser.LoginReward.day == result && result > 0) ? true : false);
							}
							// The row range check keeps writes inside the six array entries.
							if (field == 6 && column == 1) {
								if (row > -1 && row < 6) {
									int.TryParse(text, out result);
									DataGameUser.LoginReward.lasttimeArr[row] = result;
								}
							} else if (field == 6 && column == 2 && row > -1 && row < 6) {
								int.TryParse(text, out result);
								DataGameUser.LoginReward.modeArr[row] = result;
							}
							column++;
							// Rows of the field 4 table end at the first cell whose key byte is 0.
							if (field == 4 && key == 0) {
								done = true;
							} else if (field == 5 && key == 49) {
								done = true;
							}
						}
					}
				}
				if (valueType != 5) {
					log = log + "(" + field.ToString() + ") end type:" + Convert.ToString(field, 16) + " type:" + kind.ToString() + " (i:" + head.ToString() + "-" + kind + "-" + valueType.ToString() + ":char:" + strLen + ":" + text + ")\r\n";
				}
				// Fields 0 to 3 are scalars; text that fails to parse stores 0.
				if (field == 0) {
					int.TryParse(text, out result);
					DataGameUser.LoginReward.year = result;
				} else if (field == 1) {
					int.TryParse(text, out result);
					DataGameUser.LoginReward.month = result;
				} else if (field == 2) {
					int.TryParse(text, out result);
					DataGameUser.LoginReward.day = result;
				} else if (field == 3) {
					int.TryParse(text, out result);
					DataGameUser.LoginReward.toMonthLoginNum = result;
				}
				field++;
			}
			// Scans the six modes in order: a 4 sets mode 4 and keeps going, the first 3 or 2
			// stops the scan with num at that row (2 also copies its lasttime), and a 1 sets mode
			// 1 while scanning continues. {4,4,2,0,0,0} gives mode 2, num 2 and lasttimeArr[2];
			// {1,4,0,0,0,0} ends with mode 4.
			DataGameUser.LoginReward.num = 0;
			DataGameUser.LoginReward.mode = 0;
			DataGameUser.LoginReward.lasttime = 0;
			for (int i = 0; i < 6; i++) {
				if (DataGameUser.LoginReward.modeArr[i] == 4) {
					DataGameUser.LoginReward.mode = 4;
					continue;
				}
				if (DataGameUser.LoginReward.modeArr[i] == 3) {
					DataGameUser.LoginReward.mode = 3;
					DataGameUser.LoginReward.num = i;
					break;
				}
				if (DataGameUser.LoginReward.modeArr[i] == 2) {
					DataGameUser.LoginReward.mode = 2;
					DataGameUser.LoginReward.lasttime = DataGameUser.LoginReward.lasttimeArr[i];
					DataGameUser.LoginReward.num = i;
					break;
				}
				if (DataGameUser.LoginReward.modeArr[i] == 1) {
					DataGameUser.LoginReward.mode = 1;
				}
			}
			// num becomes 6 only when no 3 or 2 stopped the scan and the last 1 or 4 seen was a 4.
			if (DataGameUser.LoginReward.mode == 4) {
				DataGameUser.LoginReward.num = 6;
			}
			if (smode == 0) {
				return log;
			}
			if (smode == 1) {
				return silent;
			}
			return "";
		}

		/// <summary>
		/// Overload that passes smode 0 to get the trace.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_loginrewardaction(MemoryStream ret) {
			return code_fx_loginrewardaction(ret, 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static public string code_fx_loginrewardaction(MemoryStream ret, int smode) {
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_loginrewardsign(MemoryStream ret) {
			return code_fx_loginrewardsign(ret, 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static public string code_fx_loginrewardsign(MemoryStream ret, int smode) {
			return "";
		}

		/// <summary>
		/// Parses one page of a mail list: field 1 gives pagemax and field 2 is a table of mail
		/// rows. sclass 0 targets List_System and 1 targets List_Player, only with smode 1. A row
		/// lands in slot page*5+row, so page 2 row 3 fills slot 13, and rows past the id array
		/// length are dropped.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static public string code_fx_mail(MemoryStream ret, int sclass, int smode, int page) {
			string log = string.Empty;
			string silent = string.Empty;
			int result = 0;
			if (ret.Length < 1) {
				return "";
			}
			int head = 0;
			int kind = 0;
			int valueType = 0;
			int itemType = 0;
			int strLen = 0;
			string text = string.Empty;
			ret.Seek((long)6, SeekOrigin.Begin);
			int field = 0;
			while (ret.Position < ret.Length) {
				head = 0;
				kind = 0;
				valueType = 0;
				strLen = 0;
				text = string.Empty;
				log = string.Concat(log, "pos:", ret.Position.ToString(), "]");
				head = Util.ReadByte(ret);
				if (head == 1) {
					kind = Util.ReadByte(ret);
				} else if (head == 2) {
					kind = Util.ReadInt16(ret);
				}
				valueType = Util.ReadByte(ret);
				if (valueType == 4) {
					strLen = Util.ReadInt16(ret);
				}
				if (valueType == 1) {
					text = Util.ReadByte(ret).ToString();
				} else if (valueType == 2) {
					text = Util.ReadInt16(ret).ToString();
				} else if (valueType == 3) {
					text = Util.ReadInt32(ret).ToString();
				} else if (valueType == 4) {
					text = Util.ReadString(ret, strLen);
				} else if (valueType == 5) {
					int column = 0;
					int key = 0;
					bool done = false;
					int count = Util.ReadByte(ret);
					log = string.Concat(new string[] { log, "(", field.ToString(), " 0x", Convert.ToString(field, 16), ") type:", kind.ToString(), " len:", count.ToString(), " (\r\n" });
					for (int row = 0; row < count; row++) {
						done = false;
						column = 0;
						itemType = 0;
						log = string.Concat(new string[] { log, "(", ret.Position.ToString(), " 0x", row.ToString(), ") start{\r\n" });
						while (!done && ret.Position < ret.Length) {
							head = 0;
							kind = 0;
							itemType = 0;
							strLen = 0;
							text = string.Empty;
							key = 0;
							log = string.Concat(new string[] { log, "(", ret.Position.ToString(), ") id{\r\n" });
							head = Util.ReadByte(ret);
							// Same offset-then-key step as in the login parser.
							ret.Seek(ret.Position + (long)head, SeekOrigin.Begin);
							ret.Seek(ret.Position - (long)1, SeekOrigin.Begin);
							key = Util.ReadByte(ret);
							itemType = Util.ReadByte(ret);
							if (itemType == 4) {
								strLen = Util.ReadInt16(ret);
							}
							if (itemType == 1) {
								text = Util.ReadByte(ret).ToString();
							} else if (itemType == 2) {
								text = Util.ReadInt16(ret).ToString();
							} else if (itemType == 3) {
								text = Util.ReadInt32(ret).ToString();
							} else if (itemType == 4) {
								text = Util.ReadString(ret, strLen);
							} else if (itemType == 5) {
								Util.ReadByte(ret).ToString();
							}
							if (itemType != 5) {
								log = string.Concat(new string[] { log, "  {j:", column.ToString(), " 0x", Convert.ToString(column, 16), "} i:", Convert.ToString(key, 16), " flag:", itemType.ToString(), " len:", strLen.ToString(), " =", text, ".\r\n" });
							}
							// Columns map to id 0, sender name 3 (run through Util.ClearHTML),
							// title 4, sendtime 5 (parsed, 0 if unparsable) and status 6; system
							// mail also keeps gold 8 and silver 9. Other columns are read but not
							// stored.
							if (smode == 1) {
								if (sclass == 0) {
									if (field == 2) {
										int slot = page * 5 + row;
										// Only the id array length is checked, so every other
										// array indexed by slot must be at least as long.
										if (slot < DataGameUser.Mail.List_System.id.Length) {
											if (column == 0) {
												DataGameUser.Mail.List_System.id[slot] = text;
											} else if (column == 3) {
												DataGameUser.Mail.List_System.sendname[slot] = Util.ClearHTML(text);
											} else if (column == 4) {
												DataGameUser.Mail.List_System.title[slot] = text;
											} else if (column == 5) {
												int.TryParse(text, out result);
												DataGameUser.Mail.List_System.sendtime[slot] = result;
											} else if (column == 6) {
												DataGameUser.Mail.List_System.status[slot] = text;
											} else if (column == 8) {
												DataGameUser.Mail.List_System.gold[slot] = text;
											} else if (column == 9) {
												DataGameUser.Mail.List_System.silver[slot] = text;
											}
										}
									}
								} else if (sclass == 1 && field == 2) {
									int slot = page * 5 + row;
									if (slot < DataGameUser.Mail.List_Player.id.Length) {
										if (column == 0) {
											DataGameUser.Mail.List_Player.id[slot] = text;
										} else if (column == 3) {
											DataGameUser.Mail.List_Player.sendname[slot] = Util.ClearHTML(text);
										} else if (column == 4) {
											DataGameUser.Mail.List_Player.title[slot] = text;
										} else if (column == 5) {
											int.TryParse(text, out result);
											DataGameUser.Mail.List_Player.sendtime[slot] = result;
										} else if (column == 6) {
											DataGameUser.Mail.List_Player.status[slot] = text;
										}
									}
								}
							}
							column = column + 1;
							// Field 2 rows end at the first cell whose key is 9; other tables
							// never set done, so their cell loop runs until the stream ends.
							if (sclass == 0) {
								if (field == 2 && key == 9) {
									done = true;
								}
							} else if (sclass == 1 && field == 2 && key == 9) {
								done = true;
							}
						}
					}
				}
				if (valueType != 5) {
					log = string.Concat(new string[] { log, "(", field.ToString(), ") end type:", Convert.ToString(field, 16), " type:", kind.ToString(), " (i:", head.ToString(), "-", kind.ToString(), "-", valueType.ToString(), ":char:", strLen.ToString(), ":", text, ")\r\n" });
				}
				// pagemax is taken from field 1 and becomes 0 if its text does not parse.
				if (smode == 1) {
					if (field == 1) {
						int.TryParse(text, out result);
						if (sclass == 0) {
							DataGameUser.Mail.List_System.pagemax = result;
						} else if (sclass == 1) {
							DataGameUser.Mail.List_Player.pagemax = result;
						}
					}
				}
				// Peeks the next byte: if it is a valid head (1 or 2) or fewer than six bytes
				// remain from it, the stream steps back so the next pass reads it as head;
				// otherwise six bytes are skipped in total. At position 40 of 100 a peeked 7 moves
				// the stream to 46.
				if (ret.Position < ret.Length) {
					int next = Util.ReadByte(ret);
					if ((next == 1 || next == 2 ? true : ret.Position + (long)5 >= ret.Length)) {
						ret.Seek(ret.Position - (long)1, SeekOrigin.Begin);
					} else {
						ret.Seek(ret.Position + (long)5, SeekOrigin.Begin);
					}
				}
				field++;
			}
			if (smode == 0) {
				return log;
			}
			if (smode == 1) {
				return silent;
			}
			return "";
		}

		/// <summary>
		/// Overload that passes smode 0 to get the trace.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_mail_content(MemoryStream ret) {
			return code_fx_mail_content(ret, 0);
		}
	}
}
