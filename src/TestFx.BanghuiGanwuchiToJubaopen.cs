/*
 * Parses a binary stream of keyed fields into a readable trace and, in one mode, into stored or
 * returned values. Both parsers skip the first six bytes and then read fields in order, counting
 * them with i. For each field, a header byte chooses a one-byte or two-byte key, and a type byte
 * chooses a byte, Int16, Int32, length-prefixed string or a list of nested groups. After each
 * field a marker byte decides whether to step back or jump ahead. smode 0 returns the accumulated
 * log, and smode 1 returns a result string or writes into DataGameUser.BangHui.Ganwuchi; the
 * one-argument overloads forward with smode 0.
 */
using System;
using System.Windows.Forms;
using System.IO;
using MSXML2;

namespace melnonia
{
    internal partial class TestFx
    {
        /// <summary>
        /// Field position i, not the key, decides what is stored: with smode 1, positions 0, 5, 6,
        /// 7 and 12 go into DataGameUser.BangHui.Ganwuchi, and the method returns "" because result
        /// is never filled here. A zero-length stream skips parsing and returns "" in every mode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string code_fx_banghui_ganwuchi(MemoryStream ret, int smode)
		{
			// log is built for every field even when smode is 1, so the parsing cost is the same
			// in both modes.
			string log = "";
			string result = "";
			if (ret.Length >= 1L)
			{
				int key = 0;
				int valueType = 0;
				int subType = 0;
				int length = 0;
				string value = "";
				// Seeking to 6 on a stream of 1 to 6 bytes leaves Position at or past Length, so
				// the loop body never runs.
				ret.Seek(6L, SeekOrigin.Begin);
				// i counts fields in the order they are read, and it is the index that the smode 1
				// branches test.
				int i = 0;
				while (ret.Position < ret.Length)
				{
					key = 0;
					valueType = 0;
					length = 0;
					value = "";
					log = log + GameData.GameText.GetString(300890) + ret.Position.ToString() + GameData.GameText.GetString(300896);
					// A header of 1 means a one-byte key and 2 means an Int16 key; any other
					// header reads no key bytes and leaves key at 0.
					int header = Util.ReadByte(ret);
					int number;
					if (header != 1)
					{
						if (header == 2)
						{
							key = Util.ReadInt16(ret);
						}
					}
					else
					{
						key = Util.ReadByte(ret);
					}
					valueType = Util.ReadByte(ret);
					// Only type 4 carries an Int16 length, which is read before the value so
					// Util.ReadString knows how many bytes to take.
					if (valueType == 4)
					{
						length = Util.ReadInt16(ret);
					}
					// A type outside 1 to 5 reads no value bytes, leaving value as "" and the
					// position on the next marker.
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
						int subIndex = 0;
						int subKey = 0;
						bool done = false;
						// The count byte gives the number of groups. Each group is read by the
						// inner while loop, and a count of 0 reads nothing more.
						int count = Util.ReadByte(ret);
						log = string.Concat(new string[]
						{
							log,
							GameData.GameText.GetString(300902),
							i.ToString(),
							GameData.GameText.GetString(300908),
							Convert.ToString(i, 16),
							GameData.GameText.GetString(300914),
							key.ToString(),
							GameData.GameText.GetString(300920),
							count.ToString(),
							GameData.GameText.GetString(300940)
						});
						for (int j = 0; j < count; j++)
						{
							done = false;
							subIndex = 0;
							subType = 0;
							log = string.Concat(new string[]
							{
								log,
								GameData.GameText.GetString(300952),
								ret.Position.ToString(),
								GameData.GameText.GetString(300958),
								j.ToString(),
								GameData.GameText.GetString(300968)
							});
							// A group stops only when i is 8 and a subfield key is 1. At any other
							// position the first group reads to the end of the stream, so later
							// groups and fields are never reached.
							while (!done && ret.Position < ret.Length)
							{
								key = 0;
								subType = 0;
								length = 0;
								value = "";
								subKey = 0;
								log = string.Concat(new string[]
								{
									log,
									GameData.GameText.GetString(300980),
									ret.Position.ToString(),
									GameData.GameText.GetString(300986)
								});
								// Example: a skip byte of 1 at position p leaves Position at p+1,
								// seeks to p+2, then back to p+1, so subKey is the very next byte.
								// A skip of 0 makes subKey reread the skip byte itself.
								int skip = Util.ReadByte(ret);
								ret.Seek(ret.Position + skip, SeekOrigin.Begin);
								ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
								subKey = Util.ReadByte(ret);
								subType = Util.ReadByte(ret);
								if (subType == 4)
								{
									length = Util.ReadInt16(ret);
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
									value = Util.ReadString(ret, length);
								}
								else if (subType == 5)
								{
									value = Util.ReadByte(ret).ToString();
								}
								// Subfields of type 5 still consume their one byte but are left
								// out of the log.
								if (subType != 5)
								{
									log = string.Concat(new string[]
									{
										log,
										GameData.GameText.GetString(300992),
										subIndex.ToString(),
										GameData.GameText.GetString(301006),
										Convert.ToString(subIndex, 16),
										GameData.GameText.GetString(301012),
										Convert.ToString(subKey, 16),
										GameData.GameText.GetString(301018),
										subType.ToString(),
										GameData.GameText.GetString(301042),
										length.ToString(),
										GameData.GameText.GetString(301060),
										value,
										GameData.GameText.GetString(301076)
									});
								}
								subIndex++;
								if (i == 8 && subKey == 1)
								{
									done = true;
								}
							}
						}
					}
					// Type 5 fields already logged their position and key before their groups, so
					// only scalar fields are logged here.
					if (valueType != 5)
					{
						log = string.Concat(new string[]
						{
							log,
							GameData.GameText.GetString(301086),
							i.ToString(),
							GameData.GameText.GetString(301092),
							Convert.ToString(i, 16),
							GameData.GameText.GetString(301098),
							key.ToString(),
							GameData.GameText.GetString(301104),
							header.ToString(),
							GameData.GameText.GetString(301128),
							key.ToString(),
							GameData.GameText.GetString(301144),
							valueType.ToString(),
							GameData.GameText.GetString(301162),
							length.ToString(),
							GameData.GameText.GetString(301180),
							value,
							GameData.GameText.GetString(301196)
						});
					}
					// For a type 5 field, value holds the last subfield read, so that is what gets
					// stored at these positions.
					if (smode == 1)
					{
						if (i != 5)
						{
							if (i != 6)
							{
								if (i != 7)
								{
									if (i != 12)
									{
										if (i == 0)
										{
											// level keeps the raw string, whatever the field type
											// was.
											DataGameUser.BangHui.Ganwuchi.level = value;
										}
									}
									else
									{
										DataGameUser.BangHui.Ganwuchi.reward = value;
									}
								}
								else
								{
									// A value that does not parse, such as a string, leaves number
									// at 0. Example: "1" gives num 1 and action true; "3" gives
									// num 3 and action false.
									int.TryParse(value, out number);
									bool active = number == 1;
									DataGameUser.BangHui.Ganwuchi.num = number;
									DataGameUser.BangHui.Ganwuchi.action = active;
								}
							}
							else
							{
								int.TryParse(value, out number);
								DataGameUser.BangHui.Ganwuchi.sizemax = number;
							}
						}
						else
						{
							int.TryParse(value, out number);
							DataGameUser.BangHui.Ganwuchi.size = number;
						}
					}
					// A marker of 1 or 2 is the next field's header, so the stream is stepped back
					// to let the loop read it again.
					if (ret.Position < ret.Length)
					{
						int marker = Util.ReadByte(ret);
						bool rewind;
						switch (marker)
						{
						case 1:
						case 2:
							rewind = true;
							break;
						default:
							// Example: with Length 20, a marker of 0 at position 10 leaves
							// Position at 11; since 16 < 20, the seek lands at 16, skipping the
							// marker and five bytes. With Length 15 the marker is stepped back
							// over and reread as a header.
							rewind = ret.Position + 5L >= ret.Length;
							break;
						}
						if (rewind)
						{
							ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
						}
						else
						{
							ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
						}
					}
					i++;
				}
			}
			// Any smode other than 0 or 1 still parses the whole stream, including the writes only
			// smode 1 makes, but returns "".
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
		/// Forwards with smode 0, so the caller gets the trace log.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string code_fx_banghui_ganwuchi_reward(MemoryStream ret)
		{
			return TestFx.code_fx_banghui_ganwuchi_reward(ret, 0);
		}

        /// <summary>
        /// Uses the same field layout as code_fx_banghui_ganwuchi, but with smode 1 it builds a
        /// result string from fields 3 and 4 instead of writing shared state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string code_fx_banghui_ganwuchi_reward(MemoryStream ret, int smode)
		{
			string log = "";
			string result = "";
			if (ret.Length >= 1L)
			{
				int key = 0;
				int valueType = 0;
				int subType = 0;
				int length = 0;
				string value = "";
				ret.Seek(6L, SeekOrigin.Begin);
				int i = 0;
				while (ret.Position < ret.Length)
				{
					key = 0;
					valueType = 0;
					length = 0;
					value = "";
					log = log + GameData.GameText.GetString(301206) + ret.Position.ToString() + GameData.GameText.GetString(301212);
					int header = Util.ReadByte(ret);
					if (header != 1)
					{
						if (header == 2)
						{
							key = Util.ReadInt16(ret);
						}
					}
					else
					{
						key = Util.ReadByte(ret);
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
						int subIndex = 0;
						int subKey = 0;
						bool done = false;
						int count = Util.ReadByte(ret);
						log = string.Concat(new string[]
						{
							log,
							GameData.GameText.GetString(301218),
							i.ToString(),
							GameData.GameText.GetString(301224),
							Convert.ToString(i, 16),
							GameData.GameText.GetString(301230),
							key.ToString(),
							GameData.GameText.GetString(301236),
							count.ToString(),
							GameData.GameText.GetString(301256)
						});
						for (int j = 0; j < count; j++)
						{
							done = false;
							subIndex = 0;
							subType = 0;
							log = string.Concat(new string[]
							{
								log,
								GameData.GameText.GetString(301268),
								ret.Position.ToString(),
								GameData.GameText.GetString(301274),
								j.ToString(),
								GameData.GameText.GetString(301284)
							});
							// Groups end when a subfield key of 1 appears at field 0 or a key of 2
							// appears at field 4. At any other position a group runs to the end of
							// the stream.
							while (!done && ret.Position < ret.Length)
							{
								key = 0;
								subType = 0;
								length = 0;
								value = "";
								subKey = 0;
								log = string.Concat(new string[]
								{
									log,
									GameData.GameText.GetString(301296),
									ret.Position.ToString(),
									GameData.GameText.GetString(301302)
								});
								int skip = Util.ReadByte(ret);
								ret.Seek(ret.Position + skip, SeekOrigin.Begin);
								ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
								subKey = Util.ReadByte(ret);
								subType = Util.ReadByte(ret);
								if (subType == 4)
								{
									length = Util.ReadInt16(ret);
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
									value = Util.ReadString(ret, length);
								}
								else if (subType == 5)
								{
									value = Util.ReadByte(ret).ToString();
								}
								if (subType != 5)
								{
									log = string.Concat(new string[]
									{
										log,
										GameData.GameText.GetString(301308),
										subIndex.ToString(),
										GameData.GameText.GetString(301322),
										Convert.ToString(subIndex, 16),
										GameData.GameText.GetString(301328),
										Convert.ToString(subKey, 16),
										GameData.GameText.GetString(301334),
										subType.ToString(),
										GameData.GameText.GetString(301358),
										length.ToString(),
										GameData.GameText.GetString(301376),
										value,
										GameData.GameText.GetString(301392)
									});
								}
								// This takes the second subfield of the first group of field 4,
								// appended after a looked-up text.
								if (smode == 1 && i == 4 && j == 0 && subIndex == 1)
								{
									result = result + GameData.GameText.GetString(301402) + value;
								}
								subIndex++;
								if (i == 0 && subKey == 1)
								{
									done = true;
								}
								else if (i == 4 && subKey == 2)
								{
									done = true;
								}
							}
						}
					}
					// Field 3 replaces result outright, and field 4 is read later, so the text
					// appended above lands after it. Example: if field 3 is "A" and that subfield
					// is "B", result is "A", then the looked-up text, then "B".
					if (smode == 1 && i == 3)
					{
						result = value;
					}
					if (valueType != 5)
					{
						log = string.Concat(new string[]
						{
							log,
							GameData.GameText.GetString(301412),
							i.ToString(),
							GameData.GameText.GetString(301418),
							Convert.ToString(i, 16),
							GameData.GameText.GetString(301424),
							key.ToString(),
							GameData.GameText.GetString(301430),
							header.ToString(),
							GameData.GameText.GetString(301454),
							key.ToString(),
							GameData.GameText.GetString(301470),
							valueType.ToString(),
							GameData.GameText.GetString(301488),
							length.ToString(),
							GameData.GameText.GetString(301506),
							value,
							GameData.GameText.GetString(301522)
						});
					}
					// The marker handling is the same as in code_fx_banghui_ganwuchi: a 1 or 2 is
					// stepped back over, and any other byte skips itself and five more bytes
					// unless that would reach the end.
					if (ret.Position < ret.Length)
					{
						int marker = Util.ReadByte(ret);
						bool rewind;
						switch (marker)
						{
						case 1:
						case 2:
							rewind = true;
							break;
						default:
							rewind = ret.Position + 5L >= ret.Length;
							break;
						}
						if (rewind)
						{
							ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
						}
						else
						{
							ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
						}
					}
					i++;
				}
			}
			// With smode 1 and no field 3 or 4 present, result stays "".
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
        /// Forwards with smode 0 to the two-argument overload.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string code_fx_banghui_jubaopen(MemoryStream ret)
		{
			return TestFx.code_fx_banghui_jubaopen(ret, 0);
		}
    }
}
