/*
 * Decodes binary replies held in a MemoryStream into a text log and, in mode 1, into a short
 * summary or the static DataGameUser.House.Jiepu fields. Each parser skips a 6-byte header, then
 * reads top-level fields one after another, numbering them with a running field counter. A field
 * is a key-width byte, an optional 1- or 2-byte key, a type byte and a value, where type 5 is a
 * list of rows made of tagged entries. Meaning comes only from the field's position and, inside
 * rows, the entry's column position, so the wire order must match these counters. Some fields are
 * followed by 6 bytes that are skipped unread.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace melnonia
{
	internal partial class TestFx
	{
		/// <summary>
		/// Returns the log in smode 0, the summary in smode 1, and an empty string for any other
		/// smode; it writes no shared state. The summary is built from tag-0 entries at columns 0
		/// and 1 of the rows in field 4's list.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_jidao_jiangli(MemoryStream ret, int smode)
		{
			string log = "";
			string summary = "";
			// An empty stream returns an empty string before any seek, in every mode.
			if (ret.Length < 1L)
			{
				return "";
			}
			// checked makes integer overflow in the position and counter arithmetic throw
			// OverflowException instead of wrapping.
			checked
			{
				int keyWidth = 0;
				int key = 0;
				int valueType = 0;
				int columnType = 0;
				int length = 0;
				string value = "";
				// Reading always starts at offset 6, whatever the stream's current position, so
				// the 6-byte header is never decoded.
				ret.Seek(6L, SeekOrigin.Begin);
				// field counts top-level fields in reading order, and it alone decides which
				// branch below treats a value as what.
				int field = 0;
				while (ret.Position < ret.Length)
				{
					keyWidth = 0;
					key = 0;
					valueType = 0;
					length = 0;
					value = "";
					// Each field's log entry begins with the stream offset where the field starts.
					log += "读取:" + ret.Position.ToString() + "\r\n";
					keyWidth = Util.ReadByte(ret);
					// A key-length byte of 1 or 2 gives a byte or an Int16 key. Any other value
					// reads no key, and key stays 0.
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
					// A type 4 value carries an Int16 length before its string bytes, so the
					// length is read first for the string read below.
					if (valueType == 4)
					{
						length = Util.ReadInt16(ret);
					}
					// Types 1, 2 and 3 are a byte, an Int16 and an Int32, turned into decimal
					// text; a type outside 1 to 5 reads no value and leaves value empty.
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
						// A list starts with a single row-count byte, so it holds at most 255
						// rows.
						int rowCount = Util.ReadByte(ret);
						log = string.Concat(new string[]
						{
							log,
							"listtynum:",
							field.ToString(),
							":",
							Convert.ToString(field, 16),
							" typenum:",
							key.ToString(),
							" typenummax:",
							rowCount.ToString(),
							"\r\n"
						});
						// i counts rows; this method stores nothing by row index.
						int i = 0;
						while (i < rowCount)
						{
							// Per-row state is reset so column numbering restarts at 0 in every
							// row.
							rowDone = false;
							column = 0;
							columnType = 0;
							log = string.Concat(new string[]
							{
								log,
								"info:",
								ret.Position.ToString(),
								"\tnum:",
								i.ToString(),
								"\r\n"
							});
							// A row ends only when its end tag is seen or the stream runs out.
							// Here only field 4 has an end tag (tag 1), so a list in any other
							// field keeps reading entries until the stream ends.
							while (!rowDone && ret.Position < ret.Length)
							{
								keyWidth = 0;
								key = 0;
								columnType = 0;
								length = 0;
								value = "";
								tag = 0;
								log = log + "读:type" + ret.Position.ToString() + "-";
								keyWidth = Util.ReadByte(ret);
								// The two seeks skip the key bytes and step back one, so tag is
								// the key's last byte. Example: a width byte 2 followed by 00 09
								// leaves the position on 09, and tag becomes 9. A width of 0 steps
								// back onto the width byte itself and reads it as the tag.
								ret.Seek(ret.Position + (long)keyWidth, SeekOrigin.Begin);
								ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
								tag = Util.ReadByte(ret);
								// Entries use the same type codes as top-level fields; a type 5
								// entry reads no value and is left out of the log.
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
									log = string.Concat(new string[]
									{
										log,
										"typenum:",
										column.ToString(),
										" typedatatype:=",
										columnType.ToString(),
										" num:",
										length.ToString(),
										" value:=",
										value,
										"===\r\n"
									});
								}
								if (smode == 1)
								{
									// Both parts come from tag-0 entries at positions 0 and 1 of a
									// field-4 row. Example: a row whose first two entries are "12"
									// and "34" adds "1234" to the summary.
									if (field == 4 && column == 0 && tag == 0)
									{
										summary = summary + value + "";
									}
									else if (field == 4 && column == 1 && tag == 0)
									{
										summary += value;
									}
								}
								column++;
								// Tag 1 ends a field-4 row only after its entry has been read, so
								// that entry still takes a column number.
								if (field == 4 && tag == 1)
								{
									rowDone = true;
								}
							}
							i++;
						}
					}
					// Scalar fields are logged here; list fields were already logged entry by
					// entry.
					if (valueType != 5)
					{
						log = string.Concat(new string[]
						{
							log,
							"jibie:",
							field.ToString(),
							":",
							Convert.ToString(field, 16),
							" tynum:",
							key.ToString(),
							"",
							keyWidth.ToString(),
							"",
							key.ToString(),
							" num:",
							valueType.ToString(),
							" idnum:",
							length.ToString(),
							"  value:",
							value,
							"\r\n"
						});
					}
					// After fields 0, 2 and 5, six bytes are skipped unread; dropping one of these
					// skips would shift every later field out of alignment.
					if (field == 0)
					{
						ret.Seek(ret.Position + 6L, SeekOrigin.Begin);
					}
					else if (field == 2)
					{
						ret.Seek(ret.Position + 6L, SeekOrigin.Begin);
					}
					else if (field == 5)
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
					return summary;
				}
				return "";
			}
		}

		/// <summary>
		/// Fixes smode at 0. The two-argument overload returns the same text in either mode, so
		/// only its writes to shared state are lost.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_jiepu(MemoryStream ret)
		{
			return TestFx.code_fx_house_jiepu(ret, 0);
		}

		/// <summary>
		/// Returns the log followed by a label and the summary. With smode 1 it also writes into
		/// DataGameUser.House.Jiepu: counters from top-level fields 0, 1 and 3, and per-row values
		/// from the lists in fields 4 and 5. Arrays are written slot by slot and never cleared, so
		/// slots for rows missing from this reply keep their earlier values.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_jiepu(MemoryStream ret, int smode)
		{
			string log = "";
			string summary = "";
			if (ret.Length < 1L)
			{
				return "";
			}
			checked
			{
				int keyWidth = 0;
				int key = 0;
				int valueType = 0;
				int columnType = 0;
				int length = 0;
				string value = "";
				// Uses the same header skip and field framing as the parser above.
				ret.Seek(6L, SeekOrigin.Begin);
				int field = 0;
				while (ret.Position < ret.Length)
				{
					keyWidth = 0;
					key = 0;
					valueType = 0;
					length = 0;
					value = "";
					log += "读:" + ret.Position.ToString() + "\r\n";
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
						log = string.Concat(new string[]
						{
							log,
							"listtynum:",
							field.ToString(),
							":",
							Convert.ToString(field, 16),
							" typenum:",
							key.ToString(),
							" typenummax:",
							rowCount.ToString(),
							"\r\n"
						});
						// j is the row index and also the array slot that stored values go into.
						int j = 0;
						while (j < rowCount)
						{
							rowDone = false;
							column = 0;
							columnType = 0;
							log = string.Concat(new string[]
							{
								log,
								"info:",
								ret.Position.ToString(),
								"\tnum:",
								j.ToString(),
								"\r\n"
							});
							// Field 4 rows end at tag 9 and field 5 rows at tag 6; rows of any
							// other list run to the end of the stream.
							while (!rowDone && ret.Position < ret.Length)
							{
								keyWidth = 0;
								key = 0;
								columnType = 0;
								length = 0;
								value = "";
								tag = 0;
								log = log + "读:type" + ret.Position.ToString() + "-";
								keyWidth = Util.ReadByte(ret);
								// As in the other parsers, tag is the last byte of the entry's
								// key.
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
									log = string.Concat(new string[]
									{
										log,
										"typenum:",
										column.ToString(),
										" typedatatype:=",
										columnType.ToString(),
										" num:",
										length.ToString(),
										" value:=",
										value,
										"===\r\n"
									});
								}
								// The summary collects tag-0 entry values from a list in field 3
								// in every mode. If field 3 holds a scalar, nothing is added here.
								if (field == 3 && tag == 0)
								{
									summary += value;
								}
								if (smode == 1)
								{
									int parsed = 0;
									// Rows from the sixth on are still read and logged but not
									// stored, which keeps writes to slots 0 to 4.
									if (field == 4 && j < 5)
									{
										// Storage is keyed by column, the field's position within
										// the entry, not by its wire index. A reordered or missing
										// field shifts every later slot.
										switch (column)
										{
										case 0:
											// If int.TryParse fails, parsed is set to 0, so an empty
											// or string value stores 0.
											int.TryParse(value, out parsed);
											DataGameUser.House.Jiepu.slave1listid[j] = parsed;
											break;
										case 3:
											int.TryParse(value, out parsed);
											DataGameUser.House.Jiepu.slave1id[j] = parsed;
											break;
										case 4:
											DataGameUser.House.Jiepu.slave1name[j] = value;
											break;
										case 5:
											int.TryParse(value, out parsed);
											DataGameUser.House.Jiepu.slave1level[j] = parsed;
											break;
										case 7:
											int.TryParse(value, out parsed);
											DataGameUser.House.Jiepu.slave1type[j] = parsed;
											break;
										case 8:
											int.TryParse(value, out parsed);
											DataGameUser.House.Jiepu.slave1pinzhi[j] = parsed;
											break;
										case 9:
											int.TryParse(value, out parsed);
											DataGameUser.House.Jiepu.slave1zhanli[j] = parsed;
											break;
										}
									}
									else if (field == 5 && j < 5)
									{
										// Field 5 rows use a different column layout from field 4,
										// for example name at column 1 rather than 4.
										switch (column)
										{
										case 0:
											int.TryParse(value, out parsed);
											DataGameUser.House.Jiepu.slave2id[j] = parsed;
											break;
										case 1:
											DataGameUser.House.Jiepu.slave2name[j] = value;
											break;
										case 2:
											int.TryParse(value, out parsed);
											DataGameUser.House.Jiepu.slave2level[j] = parsed;
											break;
										case 4:
											int.TryParse(value, out parsed);
											DataGameUser.House.Jiepu.slave2type[j] = parsed;
											break;
										case 5:
											int.TryParse(value, out parsed);
											DataGameUser.House.Jiepu.slave2pinzhi[j] = parsed;
											break;
										case 6:
											int.TryParse(value, out parsed);
											DataGameUser.House.Jiepu.slave2zhanli[j] = parsed;
											break;
										}
									}
								}
								column++;
								if (field == 4 && tag == 9)
								{
									rowDone = true;
								}
								else if (field == 5 && tag == 6)
								{
									rowDone = true;
								}
							}
							j++;
						}
					}
					// value holds the field's own value for a scalar, or the last entry read for a
					// list. Example: field 0 of type 2 with value 12 sets num to 12; text that
					// doesn't parse sets 0.
					if (smode == 1)
					{
						int parsed = 0;
						switch (field)
						{
						case 0:
							int.TryParse(value, out parsed);
							DataGameUser.House.Jiepu.num = parsed;
							break;
						case 1:
							int.TryParse(value, out parsed);
							DataGameUser.House.Jiepu.nummax = parsed;
							break;
						case 3:
							int.TryParse(value, out parsed);
							DataGameUser.House.Jiepu.lasttime = parsed;
							break;
						}
					}
					if (valueType != 5)
					{
						log = string.Concat(new string[]
						{
							log,
							"listtynum:",
							field.ToString(),
							":",
							Convert.ToString(field, 16),
							" typenum:",
							key.ToString(),
							"",
							keyWidth.ToString(),
							"",
							key.ToString(),
							" num:",
							valueType.ToString(),
							" idnum:",
							length.ToString(),
							"  value:",
							value,
							"\r\n"
						});
					}
					// In this layout only field 4 is followed by a 6-byte skip.
					if (field == 4)
					{
						ret.Seek(ret.Position + 6L, SeekOrigin.Begin);
					}
					field++;
				}
				// The returned text is the same in both modes; smode only controls whether shared
				// state is written.
				return log + "总数量（解除）:" + summary;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_jiepu_slavelist(MemoryStream ret)
		{
			return TestFx.code_fx_house_jiepu_slavelist(ret, 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_jiepu_slavelist(MemoryStream ret, int smode)
		{
			// slave3num is reset before the empty-stream check, so even an empty reply leaves the
			// count at 0. It is then raised once for each stored row.
			DataGameUser.House.Jiepu.slave3num = 0;
			int houseJiepuHudonglasttime = 0;
			string log = "";
			string summary = "";
			if (ret.Length < 1L)
			{
				return "";
			}
			checked
			{
				int keyWidth = 0;
				int key = 0;
				int valueType = 0;
				int columnType = 0;
				int parsed = 0;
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
					log = log + "读:" + ret.Position.ToString() + "\r\n";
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
						log = string.Concat(new string[]
						{
							log,
							"listtynum:",
							field.ToString(),
							":",
							Convert.ToString(field, 16),
							" typenum:",
							key.ToString(),
							" typenummax:",
							rowCount.ToString(),
							"\r\n"
						});
						int i = 0;
						while (i < rowCount)
						{
							rowDone = false;
							column = 0;
							columnType = 0;
							log = string.Concat(new string[]
							{
								log,
								"info:",
								ret.Position.ToString(),
								"\tnum:",
								i.ToString(),
								"\r\n"
							});
							// Field 3 rows end at tag 17 and field 4 rows at tag 4.
							while (!rowDone && ret.Position < ret.Length)
							{
								keyWidth = 0;
								key = 0;
								columnType = 0;
								length = 0;
								value = "";
								tag = 0;
								log = log + "读:type" + ret.Position.ToString() + "-";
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
								if (smode == 1)
								{
									parsed = 0;
									// Only rows 0 to 4 of field 3 are stored, indexed by i.
									if (field == 3 && i < 5)
									{
										if (column == 0)
										{
											int.TryParse(value, out parsed);
											DataGameUser.House.Jiepu.slave3listid[i] = parsed;
										}
										else if (column == 4)
										{
											// slave3num counts stored rows whose column-4 value
											// parses to a positive number; rows past the fifth are
											// never counted.
											int.TryParse(value, out parsed);
											DataGameUser.House.Jiepu.slave3id[i] = parsed;
											if (parsed > 0)
											{
												DataGameUser.House.Jiepu.slave3num++;
											}
										}
										else if (column == 5)
										{
											DataGameUser.House.Jiepu.slave3name[i] = value;
										}
										else if (column == 6)
										{
											int.TryParse(value, out parsed);
											DataGameUser.House.Jiepu.slave3level[i] = parsed;
										}
										else if (column == 8)
										{
											int.TryParse(value, out parsed);
											DataGameUser.House.Jiepu.slave3type[i] = parsed;
										}
										else if (column == 10)
										{
											int.TryParse(value, out parsed);
											DataGameUser.House.Jiepu.slave3taopaojilv[i] = parsed;
										}
										else if (column == 11)
										{
											// Columns 11, 12 and 13 fill one slot in turn: column
											// 11 always writes it, and 12 then 13 write only while
											// the slot is still 0. Example: 0, 350, 80 stores 350;
											// 200, 350, 80 stores 200.
											int.TryParse(value, out parsed);
											DataGameUser.House.Jiepu.slave3value[i] = parsed;
										}
										else if (column == 12)
										{
											if (DataGameUser.House.Jiepu.slave3value[i] == 0)
											{
												int.TryParse(value, out parsed);
												DataGameUser.House.Jiepu.slave3value[i] = parsed;
											}
										}
										else if (column == 13)
										{
											if (DataGameUser.House.Jiepu.slave3value[i] == 0)
											{
												int.TryParse(value, out parsed);
												DataGameUser.House.Jiepu.slave3value[i] = parsed;
											}
										}
										else if (column == 15)
										{
											int.TryParse(value, out parsed);
											DataGameUser.House.Jiepu.slave3lasttime[i] = parsed;
										}
										else if (column == 16)
										{
											int.TryParse(value, out parsed);
											DataGameUser.House.Jiepu.slave3pinzhi[i] = parsed;
										}
										else if (column == 17)
										{
											int.TryParse(value, out parsed);
											DataGameUser.House.Jiepu.slave3zhanli[i] = parsed;
										}
									}
								}
								if (columnType != 5)
								{
									log = string.Concat(new string[]
									{
										log,
										"typenum:",
										column.ToString(),
										" typedatatype:=",
										columnType.ToString(),
										" num:",
										length.ToString(),
										" value:=",
										value,
										"===\r\n"
									});
								}
								// The summary gathers tag-0 entry values from field 3's rows in
								// every mode.
								if (field == 3 && tag == 0)
								{
									summary += value;
								}
								column++;
								if (field == 3 && tag == 17)
								{
									rowDone = true;
								}
								else if (field == 4 && tag == 4)
								{
									rowDone = true;
								}
							}
							i++;
						}
					}
					// Fields 6 and 7 are top-level scalars: master takes the raw text, and
					// hudonglasttime takes the parsed number, or 0 if it doesn't parse.
					if (smode == 1)
					{
						if (field == 6)
						{
							DataGameUser.House.Jiepu.master = value;
						}
						else if (field == 7)
						{
							int.TryParse(value, out houseJiepuHudonglasttime);
							DataGameUser.House.Jiepu.hudonglasttime = houseJiepuHudonglasttime;
						}
					}
					if (valueType != 5)
					{
						log = string.Concat(new string[]
						{
							log,
							"listtynum:",
							field.ToString(),
							":",
							Convert.ToString(field, 16),
							" typenum:",
							key.ToString(),
							"",
							keyWidth.ToString(),
							"",
							key.ToString(),
							" num:",
							valueType.ToString(),
							" idnum:",
							length.ToString(),
							"  value:",
							value,
							"\r\n"
						});
					}
					// Fields 3 and 4 are each followed by 6 bytes that are skipped.
					if (field == 3)
					{
						ret.Seek(ret.Position + 6L, SeekOrigin.Begin);
					}
					else if (field == 4)
					{
						ret.Seek(ret.Position + 6L, SeekOrigin.Begin);
					}
					field++;
				}
				return log + "可制作:" + summary;
			}
		}

		/// <summary>
		/// Calls the two-argument overload with smode 0, like the other one-argument overloads
		/// here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_jiepu_work(MemoryStream ret)
		{
			return TestFx.code_fx_house_jiepu_work(ret, 0);
		}
	}
}
