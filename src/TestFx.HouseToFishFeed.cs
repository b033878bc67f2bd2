/*
 * Parses binary house responses held in a MemoryStream into debug log text, result strings and
 * fields of DataGameUser. Most parsers seek to offset 6 and walk typed records: a key-width byte,
 * a 1- or 2-byte key, a type byte, then a byte, int16, int32 or int16-length string value; type 5
 * starts a counted list of inner entries. Records are numbered by their order, and that number,
 * not the key, decides which DataGameUser field or friendlist column gets a value. smode chooses
 * between logging only (0), filling house data (1) and, in code_fx_house, filling the friend row
 * fid (2). Each call positions the stream itself and leaves it wherever parsing stopped.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace melnonia
{
	internal partial class TestFx
	{
		/// <summary>
		/// Walks the records with field counting from 0 and returns the log, then "+\r\n", then
		/// result. result is only set in smode 0, from the first entry of each element of the list
		/// in record 10. In smodes 1 and 2 the switches below write by record number, so the record
		/// order in the stream must match their cases.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house(MemoryStream ret, int smode, int fid)
		{
			string log = "";
			string result = "";
			int parsed = 0;
			bool shifted = false;
			// The clearing runs before the empty check, so smode 1 on an empty stream still wipes
			// the previous name and id. pknpcname is set again only if record 10 has a key-0 first
			// entry.
			if (smode == 1)
			{
				DataGameUser.House.DaoZei.pknpcname = "";
				DataGameUser.House.DaoZei.pkid = "";
			}
			if (ret.Length < 1L)
			{
				return "";
			}
			int keyWidth = 0;
			int key = 0;
			int valueType = 0;
			int columnType = 0;
			int length = 0;
			string value = "";
			// The loop assumes the first record starts right after these 6 header bytes.
			ret.Seek(6L, SeekOrigin.Begin);
			byte[] array = new byte[2];
			int field = 0;
			while (ret.Position < ret.Length)
			{
				keyWidth = 0;
				key = 0;
				valueType = 0;
				length = 0;
				value = "";
				log = log + "=============" + ret.Position.ToString() + "[开始]";
				// A key width other than 1 or 2 reads no key bytes and leaves key at 0, so the
				// next byte is taken as the type.
				keyWidth = Util.ReadByte(ret);
				if (keyWidth == 1)
				{
					key = Util.ReadByte(ret);
				}
				else if (keyWidth == 2)
				{
					key = Util.ReadInt16(ret);
				}
				valueType = Util.ReadByte(ret);
				// The int16 length is read before the value, so the string branch below consumes
				// exactly that many bytes.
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
					// rowCount is one byte, so a list has at most 255 elements. An element is a
					// run of inner entries that ends at a terminator tag, not after a count.
					int rowCount = Util.ReadByte(ret);
					string prefix = log;
					string[] values = new string[]
					{
						prefix,
						"[End]位置：",
						ret.Position.ToString(),
						"#编号：",
						field.ToString(),
						"({16})",
						System.Convert.ToString(field, 16),
						"#ID：",
						key.ToString(),
						"#循环：",
						rowCount.ToString(),
						"次\r\n"
					};
					log = string.Concat(values);
					for (int i = 0; i < rowCount; i++)
					{
						rowDone = false;
						column = 0;
						columnType = 0;
						prefix = log;
						values = new string[]
						{
							prefix,
							"[内部Start]位置：",
							ret.Position.ToString(),
							"[子循环]内部编号：",
							i.ToString(),
							"\r\n"
						};
						log = string.Concat(values);
						// Only records 10 and 13 have a terminator tag. In any other list, the
						// first element reads every entry to the end of the stream, and the
						// remaining elements read nothing.
						while (ret.Position < ret.Length && !rowDone)
						{
							keyWidth = 0;
							key = 0;
							columnType = 0;
							length = 0;
							value = "";
							tag = 0;
							log = log + "=============内层数据开始位置：" + ret.Position.ToString() + "\r\n";
							keyWidth = Util.ReadByte(ret);
							// Skipping the key bytes and stepping back one makes tag the key's
							// last byte: width 2 with key bytes 00 0E gives tag 14. A width of 0
							// steps back onto the width byte itself and reads it as tag 0.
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
							// column restarts for each list element, so this takes the key-0 value
							// of each element's first entry. A later element overwrites an earlier
							// one.
							if (field == 10 && column == 0 && tag == 0)
							{
								if (smode == 0)
								{
									result = value;
								}
								else if (smode == 1)
								{
									DataGameUser.House.DaoZei.pknpcname = value;
								}
								else if (smode == 2)
								{
									DataGameUser.Friend.friendlist[fid, 8] = value;
								}
							}
							if (columnType != 5)
							{
								prefix = log;
								values = new string[]
								{
									prefix,
									"[边距]结尾长度值：",
									column.ToString(),
									"#结尾长度值[隔]Hex(",
									System.Convert.ToString(column, 16),
									")是：",
									System.Convert.ToString(tag, 16),
									"#标记：",
									columnType.ToString(),
									"#长度：",
									length.ToString(),
									"#值：",
									value,
									"\r\n"
								};
								log = string.Concat(values);
							}
							column++;
							// Tag 14 ends an element of record 10, and tag 11 ends an element of
							// record 13. The terminating entry's own value is still read and
							// logged first.
							if (field == 10 && tag == 14)
							{
								rowDone = true;
							}
							else if (field == 13 && tag == 11)
							{
								rowDone = true;
							}
						}
					}
					// Once record 13 is a list, every later record lands one slot lower. Record 13
					// itself maps to slot 12, which has no case, and record 14 writes
					// Huayuan.Base.type through case 13.
					if (field == 13)
					{
						shifted = true;
					}
				}
				if (smode == 1)
				{
					// Slot is the record number corrected for that shift. Numeric cases parse the
					// decimal text built above, and slots without a case are ignored.
					int slot = field;
					if (shifted)
					{
						slot--;
					}
					// For a list record, value holds the value of its last inner entry. A failed
					// TryParse stores 0.
					switch (slot)
					{
					case 1:
						DataGameUser.Base.username = value;
						break;
					case 3:
						DataGameUser.House.Base.nvpu_name = value;
						break;
					case 8:
						int.TryParse(value, out parsed);
						DataGameUser.House.Base.stype = parsed;
						break;
					case 13:
						int.TryParse(value, out parsed);
						DataGameUser.Huayuan.Base.type = parsed;
						break;
					case 14:
						// Only the garden name goes through Util.ClearHTML. The other strings are
						// stored as read.
						DataGameUser.Huayuan.Base.name = Util.ClearHTML(value);
						break;
					case 15:
						int.TryParse(value, out parsed);
						DataGameUser.House.XianHua.num = parsed;
						break;
					case 16:
						int.TryParse(value, out parsed);
						DataGameUser.House.XianHua.nummax = parsed;
						break;
					case 17:
						int.TryParse(value, out parsed);
						DataGameUser.House.DaoZei.num = parsed;
						break;
					case 18:
						int.TryParse(value, out parsed);
						DataGameUser.House.DaoZei.nummax = parsed;
						break;
					case 19:
						int.TryParse(value, out parsed);
						DataGameUser.House.XianHua.mynum = parsed;
						break;
					case 20:
						int.TryParse(value, out parsed);
						DataGameUser.House.DaoZei.housenum = parsed;
						break;
					case 23:
						int.TryParse(value, out parsed);
						DataGameUser.House.Caidie.lastnum = parsed;
						break;
					case 24:
						int.TryParse(value, out parsed);
						DataGameUser.House.Caidie.nummax = parsed;
						break;
					case 25:
						int.TryParse(value, out parsed);
						DataGameUser.House.Caidie.lasttime = parsed;
						break;
					case 26:
						int.TryParse(value, out parsed);
						DataGameUser.House.Caidie.lasttimeRed = parsed;
						break;
					}
				}
				else if (smode == 2)
				{
					// The same slot numbering fills columns 2, 7 and 6 of friend row fid. That row
					// must exist in friendlist or the index throws.
					int slot = field;
					if (shifted)
					{
						slot--;
					}
					switch (slot)
					{
					case 8:
						DataGameUser.Friend.friendlist[fid, 2] = value;
						break;
					case 19:
						DataGameUser.Friend.friendlist[fid, 7] = value;
						break;
					case 20:
						DataGameUser.Friend.friendlist[fid, 6] = value;
						break;
					}
				}
				// List records have already logged each entry, so only scalar records get this
				// summary line.
				if (valueType != 5)
				{
					string prefix = log;
					string[] values = new string[]
					{
						prefix,
						"[结束]编号：",
						field.ToString(),
						"({17})",
						System.Convert.ToString(field, 16),
						"#位置长度：",
						key.ToString(),
						"(",
						keyWidth.ToString(),
						"*256+",
						key.ToString(),
						")#标记：",
						valueType.ToString(),
						"#长度：",
						length.ToString(),
						"值：",
						value,
						"\r\n"
					};
					log = string.Concat(values);
				}
				if (ret.Position < ret.Length)
				{
					// Between records, a byte of 1 is stepped back over so it is read as the next
					// record's width. Any other byte is the first of a 6-byte separator, skipped
					// only if more than 5 bytes remain after it. Otherwise that byte is treated as
					// a record start.
					if (Util.ReadByte(ret) != 1 && ret.Position + 5L < ret.Length)
					{
						ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
					}
					else
					{
						ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
					}
				}
				// field counts records, not keys, so one missing record shifts every later
				// assignment.
				field++;
			}
			return log + "+\r\n" + result;
		}

		/// <summary>
		/// Calls the two-argument overload with smode 0, so the caller gets the debug log.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_anmo(MemoryStream ret)
		{
			return TestFx.code_fx_house_anmo(ret, 0);
		}

		/// <summary>
		/// The same flat record walk, but with no list reading and no separator check, so records
		/// must follow one another directly. In smode 1, records 0, 1, 2 and 4 are parsed as
		/// integers into House.Anmo nummax, num, lasttime and lasttimeRed, and the other records
		/// are only logged. Only smode 0 returns the log.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_anmo(MemoryStream ret, int smode)
		{
			string log = "";
			string result = "";
			int parsed = 0;
			if (ret.Length < 1L)
			{
				return "";
			}
			int keyWidth = 0;
			int key = 0;
			int valueType = 0;
			int length = 0;
			string value = "";
			ret.Seek(6L, SeekOrigin.Begin);
			byte[] array = new byte[2];
			int field = 0;
			while (ret.Position < ret.Length)
			{
				keyWidth = 0;
				key = 0;
				valueType = 0;
				length = 0;
				value = "";
				log = log + "=============" + ret.Position.ToString() + "[开始]";
				keyWidth = Util.ReadByte(ret);
				// Widths other than 1 and 2 leave key at 0 and read nothing, as in code_fx_house.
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
				if (valueType != 5)
				{
					string prefix = log;
					string[] values = new string[]
					{
						prefix,
						"[边距]结尾长度值：",
						field.ToString(),
						"#结尾长度值[隔]Hex(",
						System.Convert.ToString(field, 16),
						")是：",
						key.ToString(),
						"#标记：",
						keyWidth.ToString(),
						"#值：",
						key.ToString(),
						"#长度：",
						valueType.ToString(),
						"#值：",
						length.ToString(),
						"#值：",
						value,
						"\r\n"
					};
					log = string.Concat(values);
				}
				if (smode == 1)
				{
					// Record numbers start at 0 here, so the first record after the header becomes
					// nummax.
					switch (field)
					{
					case 0:
						int.TryParse(value, out parsed);
						DataGameUser.House.Anmo.nummax = parsed;
						break;
					case 1:
						int.TryParse(value, out parsed);
						DataGameUser.House.Anmo.num = parsed;
						break;
					case 2:
						int.TryParse(value, out parsed);
						DataGameUser.House.Anmo.lasttime = parsed;
						break;
					case 4:
						int.TryParse(value, out parsed);
						DataGameUser.House.Anmo.lasttimeRed = parsed;
						break;
					}
				}
				field++;
			}
			if (smode == 0)
			{
				return log;
			}
			if (smode == 1)
			{
				return result;
			}
			return "";
		}

		/// <summary>
		/// Calls the two-argument overload with smode 0, which returns the log.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_anmo_start(MemoryStream ret)
		{
			return TestFx.code_fx_house_anmo_start(ret, 0);
		}

		/// <summary>
		/// Walks records with list support like code_fx_house. In smode 1 it returns every tag-0
		/// inner value of the list in record 7, joined with no separator: elements holding "ab" and
		/// "cd" give "abcd". Elements of record 7 end at tag 3. In any other list, the first
		/// element reads to the end of the stream.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_anmo_start(MemoryStream ret, int smode)
		{
			string log = "";
			string result = "";
			if (ret.Length < 1L)
			{
				return "";
			}
			int keyWidth = 0;
			int key = 0;
			int valueType = 0;
			int columnType = 0;
			int length = 0;
			string value = "";
			ret.Seek(6L, SeekOrigin.Begin);
			byte[] array = new byte[2];
			int field = 0;
			while (ret.Position < ret.Length)
			{
				keyWidth = 0;
				key = 0;
				valueType = 0;
				length = 0;
				value = "";
				log = log + "=============" + ret.Position.ToString() + "[开始]";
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
					string prefix = log;
					string[] values = new string[]
					{
						prefix,
						"[End]位置：",
						field.ToString(),
						"#编号：",
						System.Convert.ToString(field, 16),
						"({0})",
						key.ToString(),
						"#循环：",
						rowCount.ToString(),
						"次\r\n"
					};
					log = string.Concat(values);
					for (int i = 0; i < rowCount; i++)
					{
						rowDone = false;
						column = 0;
						columnType = 0;
						prefix = log;
						values = new string[]
						{
							prefix,
							"[内部Start]位置：",
							ret.Position.ToString(),
							"[子循环]内部编号：",
							i.ToString(),
							"\r\n"
						};
						log = string.Concat(values);
						while (ret.Position < ret.Length && !rowDone)
						{
							keyWidth = 0;
							key = 0;
							columnType = 0;
							length = 0;
							value = "";
							tag = 0;
							log = log + "=============内层数据开始位置：" + ret.Position.ToString() + "\r\n";
							keyWidth = Util.ReadByte(ret);
							// As in code_fx_house, tag is the key's last byte, read by stepping
							// back one after skipping the key.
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
							if (columnType != 5)
							{
								prefix = log;
								values = new string[]
								{
									prefix,
									"[长度]值：",
									column.ToString(),
									"#值：",
									columnType.ToString(),
									"#值：",
									length.ToString(),
									"#值：",
									value,
									"\r\n"
								};
								log = string.Concat(values);
							}
							// Values are appended in stream order, once per matching entry, so
							// duplicates are kept.
							if (smode == 1 && field == 7 && tag == 0)
							{
								result += value;
							}
							column++;
							if (field == 7 && tag == 3)
							{
								rowDone = true;
							}
						}
					}
				}
				if (valueType != 5)
				{
					string prefix = log;
					string[] values = new string[]
					{
						prefix,
						"[结束]编号：",
						field.ToString(),
						"({0})",
						System.Convert.ToString(field, 16),
						"#位置长度：",
						key.ToString(),
						"(",
						keyWidth.ToString(),
						"*256+",
						key.ToString(),
						")#标记：",
						valueType.ToString(),
						"#长度：",
						length.ToString(),
						"值：",
						value,
						"\r\n"
					};
					log = string.Concat(values);
				}
				// After record 4 come 6 bytes that belong to no record. Skipping them keeps record
				// 5 aligned, and this is the only gap this parser allows between records.
				if (field == 4)
				{
					ret.Seek(ret.Position + 6L, SeekOrigin.Begin);
				}
				field++;
			}
			if (smode == 0)
			{
				return log;
			}
			if (smode == 1)
			{
				return result;
			}
			return "";
		}

		/// <summary>
		/// Calls the two-argument overload with smode 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_caidie(MemoryStream ret)
		{
			return TestFx.code_fx_house_caidie(ret, 0);
		}

		/// <summary>
		/// Finds a list of names by searching for byte patterns instead of walking records, and
		/// returns the names joined with no separator. It looks for {1, 0}, moves 2 bytes past the
		/// match, then looks for {1, 1}.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_caidie(MemoryStream ret, int smode)
		{
			string names = "";
			if (ret.Length < 1L)
			{
				return "";
			}
			int offset = 0;
			int length = 0;
			string name = "";
			ret.Seek(6L, SeekOrigin.Begin);
			byte[] array = new byte[2];
			// The pattern starts as {1, 0}. pattern is the same array, so later writes change the
			// search pattern.
			array[0] = 1;
			byte[] pattern = array;
			// findIndex gets the whole buffer, the pattern, 29 and the stream length. A result of
			// 0 or less returns "", so index 0 counts as no match.
			offset = Util.findIndex(ret.ToArray(), pattern, 29, (int)ret.Length);
			if (offset <= 0)
			{
				return "";
			}
			ret.Seek((long)offset, SeekOrigin.Begin);
			ret.Seek(ret.Position + 2L, SeekOrigin.Begin);
			pattern[0] = 1;
			pattern[1] = 1;
			// The second search uses the same start of 29. Its result is used only if it lies
			// beyond the position reached after the first match; any other result returns "".
			offset = Util.findIndex(ret.ToArray(), pattern, 29, (int)ret.Length);
			if (offset > ret.Position)
			{
				ret.Seek((long)offset, SeekOrigin.Begin);
				ret.Seek(ret.Position + 1L, SeekOrigin.Begin);
				// nameCount is read one byte past the returned offset. Each name then comes after
				// 6 skipped bytes, as an int16 length plus that many string bytes, followed by 7
				// more skipped bytes.
				int nameCount = Util.ReadByte(ret);
				for (int i = 0; i < nameCount; i++)
				{
					// With 2 names of lengths 3 and 5, the loop consumes (6+2+3+7) + (6+2+5+7) =
					// 38 bytes.
					ret.Seek(ret.Position + 6L, SeekOrigin.Begin);
					length = Util.ReadInt16(ret);
					name = Util.ReadString(ret, length);
					ret.Seek(ret.Position + 7L, SeekOrigin.Begin);
					names += name;
				}
				return names;
			}
			return "";
		}

		/// <summary>
		/// Calls the two-argument overload with smode 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_fish_feed(MemoryStream ret)
		{
			return TestFx.code_fx_house_fish_feed(ret, 0);
		}
	}
}
