/*
 * Decodes binary responses held in a MemoryStream. code_fx_bed_room fills a key/value dictionary
 * through code_fx_dic and copies its values into DataGameUser.Bed, including a per-room table. The
 * code_fx_common family walks the tagged byte stream directly from offset 6 and renders each entry
 * as a text trace of positions, keys, types and values. Each entry is a key-width byte (1 or 2
 * selects a 1- or 2-byte key), a type byte, and a value whose size the type sets; type 5 marks an
 * array, which only code_fx_common expands. Every method moves the stream position and leaves it
 * where parsing stopped.
 */
using System;
using System.Collections.Generic;
using System.IO;


namespace melnonia
{
	internal partial class TestFx
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void code_fx_bed_room(MemoryStream ret)
		{
			// Any exception below is swallowed, so fields assigned before the failure keep their
			// new values and the rest keep their old ones.
			try
			{
				var dic = new Dictionary<string, object>();
				code_fx_dic(dic, ret);

				// temp is shared by every parse; int.TryParse writes 0 into it on failure, so a
				// present but non-numeric value stores 0 rather than keeping the old field value.
				int temp = 0;
				// maxzhanshu starts at 8 and loses one per room whose id is neither "0" nor empty;
				// the remainder becomes kongnum.
				int maxzhanshu = 8;
				if (dic.ContainsKey("level"))
				{
					int.TryParse(dic["level"].ToString(), out temp);
					DataGameUser.Bed.level = temp;
				}

				if (dic.ContainsKey("levelmax"))
				{
					int.TryParse(dic["levelmax"].ToString(), out temp);
					DataGameUser.Bed.levelmax = temp;
				}

				if (dic.ContainsKey("jiachen2"))
				{
					int.TryParse(dic["jiachen2"].ToString(), out temp);
					DataGameUser.Bed.jiachen2 = temp;
				}

				if (dic.ContainsKey("jiachen1"))
				{
					int.TryParse(dic["jiachen1"].ToString(), out temp);
					DataGameUser.Bed.jiachen1 = temp;
				}

				if (dic.ContainsKey("lastnum"))
				{
					int.TryParse(dic["lastnum"].ToString(), out temp);
					DataGameUser.Bed.lastnum = temp;
				}

				if (dic.ContainsKey("zhushilasttime"))
				{
					int.TryParse(dic["zhushilasttime"].ToString(), out temp);
					DataGameUser.Bed.zhushilasttime = temp;
				}

				if (dic.ContainsKey("lasttime"))
				{
					int.TryParse(dic["lasttime"].ToString(), out temp);
					DataGameUser.Bed.lasttime = temp;
				}

				if (dic.ContainsKey("cdlasttime"))
				{
					int.TryParse(dic["cdlasttime"].ToString(), out temp);
					DataGameUser.Bed.cdlasttime = temp;
				}

				if (dic.ContainsKey("expmin"))
				{
					int.TryParse(dic["expmin"].ToString(), out temp);
					DataGameUser.Bed.expmin = temp;
				}

				if (dic.ContainsKey("exp"))
				{
					int.TryParse(dic["exp"].ToString(), out temp);
					DataGameUser.Bed.exp = temp;
				}

				if (dic.ContainsKey("roomnum"))
				{
					int.TryParse(dic["roomnum"].ToString(), out temp);
					DataGameUser.Bed.roomnum = temp;
				}

				// The bound is roomnum as just set, or its earlier value when the response has no
				// roomnum key; an index past the Room arrays' length throws and ends the whole
				// update through the catch.
				for (int i = 0; i < DataGameUser.Bed.roomnum; i++)
				{
					// pos is read before id in the same pass, so when this room's id matches the
					// user's uid, mypos picks up this response's position.
					if (dic.ContainsKey("Room[" + i.ToString() + "].pos"))
					{
						DataGameUser.Bed.Room.pos[i] = dic["Room[" + i.ToString() + "].pos"].ToString();
					}

					if (dic.ContainsKey("Room[" + i.ToString() + "].id"))
					{
						DataGameUser.Bed.Room.id[i] = dic["Room[" + i.ToString() + "].id"].ToString();
						if (DataGameUser.Bed.Room.id[i] == DataGameUser.Base.uid)
						{
							DataGameUser.Bed.mypos = DataGameUser.Bed.Room.pos[i];
						}

						// Example: room ids "0", "", "123", "456" leave maxzhanshu at 8 - 2 = 6.
						if (DataGameUser.Bed.Room.id[i] != "0" && DataGameUser.Bed.Room.id[i] != "")
						{
							maxzhanshu--;
						}
					}

					if (dic.ContainsKey("Room[" + i.ToString() + "].name"))
					{
						DataGameUser.Bed.Room.name[i] = dic["Room[" + i.ToString() + "].name"].ToString();
					}

					if (dic.ContainsKey("Room[" + i.ToString() + "].hp"))
					{
						int.TryParse(dic["Room[" + i.ToString() + "].hp"].ToString(), out temp);
						DataGameUser.Bed.Room.hp[i] = temp;
					}

					if (dic.ContainsKey("Room[" + i.ToString() + "].hpmax"))
					{
						int.TryParse(dic["Room[" + i.ToString() + "].hpmax"].ToString(), out temp);
						DataGameUser.Bed.Room.hpmax[i] = temp;
					}

					if (dic.ContainsKey("Room[" + i.ToString() + "].zhiye"))
					{
						int.TryParse(dic["Room[" + i.ToString() + "].zhiye"].ToString(), out temp);
						DataGameUser.Bed.Room.zhiye[i] = temp;
					}
				}

				if (dic.ContainsKey("lastcityid"))
				{
					int.TryParse(dic["lastcityid"].ToString(), out temp);
					DataGameUser.Bed.lastcityid = temp;
				}

				if (dic.ContainsKey("room_id"))
				{
					int.TryParse(dic["room_id"].ToString(), out temp);
					DataGameUser.Bed.room_id = temp;
				}

				// num is recomputed on every call from nummax, which this method does not set,
				// minus lastnum.
				DataGameUser.Bed.num = DataGameUser.Bed.nummax - DataGameUser.Bed.lastnum;
				// More than eight occupied rooms would drive maxzhanshu negative, so it is clamped
				// and kongnum never drops below 0.
				if (maxzhanshu < 0)
				{
					maxzhanshu = 0;
				}

				DataGameUser.Bed.kongnum = maxzhanshu;
			}
			catch
			{
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string code_fx_common(MemoryStream ret)
		{
			// The single-argument overload asks for smode 0, the readable trace.
			return code_fx_common(ret, 0);
		}

		/// <summary>
		/// Walks every tagged entry from offset 6 to the end of the stream. For each entry it
		/// appends an L&lt;position&gt;&gt; marker and a T record of index, key, key width, type,
		/// string length and value. Arrays (type 5) are expanded two levels deep.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string code_fx_common(MemoryStream ret, int smode)
		{
			var str = "";
			var str2 = "";
			str = "";
			str2 = "";
			int num = 0;
			// An empty stream yields an empty string without seeking.
			if (ret.Length < 1L)
			{
				return "";
			}

			int num2 = 0;
			int key = 0;
			int type = 0;
			int subType = 0;
			int num5 = 0;
			string str3 = "";
			ret.Seek(6L, SeekOrigin.Begin);

			for (int i = 0; ret.Position < ret.Length; i++)
			{
				num2 = 0;
				key = 0;
				type = 0;
				num5 = 0;
				str3 = "";
				str = str + "L" + ret.Position.ToString() + ">";
				num2 = Util.ReadByte(ret);
				// A key width other than 1 or 2 reads no key bytes and leaves key at 0.
				if (num2 == 1)
				{
					key = Util.ReadByte(ret);
				}
				else if (num2 == 2)
				{
					key = Util.ReadInt16(ret);
				}

				type = Util.ReadByte(ret);
				// Strings carry a 2-byte length before the text, so num5 is read first and then
				// passed to ReadString.
				if (type == 4)
				{
					num5 = Util.ReadInt16(ret);
				}

				if (type == 1)
				{
					str3 = Util.ReadByte(ret).ToString();
				}
				else if (type == 2)
				{
					str3 = Util.ReadInt16(ret).ToString();
				}
				else if (type == 3)
				{
					str3 = Util.ReadInt32(ret).ToString();
				}
				else if (type == 4)
				{
					str3 = Util.ReadString(ret, num5);
				}
				else if (type == 5)
				{
					// row counts the entries inside one array element. lastRow keeps the last row
					// index of the first element, and rowEnd records that the first element's end
					// has been found; both persist across all elements of this array.
					int row = 0;
					int flag = 0;
					int lastRow = 0;
					bool rowEnd = false;
					int count = Util.ReadByte(ret);
					str = str + "1(" + i.ToString() + "(" + Convert.ToString(i, 16) + ")K" + key.ToString() + "N" + count.ToString() + ":";
					for (int j = 0; j < count; j++)
					{
						row = 0;
						subType = 0;
						str = str + "L" + ret.Position.ToString() + ">" + j.ToString() + ":";
						for (; ret.Position < ret.Length; row++)
						{
							num2 = 0;
							key = 0;
							subType = 0;
							num5 = 0;
							str3 = "";
							flag = 0;
							str = str + "L" + ret.Position.ToString() + ">";
							// These seeks skip the key without decoding it. With the width byte at
							// position p, the stream jumps to p+1+num2, steps back one and reads
							// the key's final byte as flag, ending just after the key; for num2 =
							// 1, flag is the whole key.
							num2 = Util.ReadByte(ret);
							ret.Seek(ret.Position + num2, SeekOrigin.Begin);
							ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
							flag = Util.ReadByte(ret);
							// Later elements are cut to the first element's row count: if the
							// first had rows 0..2, a later one stops when row reaches 3. Rewinding
							// by 1+num2 puts the stream back on the width byte, so the next
							// element starts there.
							if (rowEnd && row > lastRow)
							{
								ret.Seek(ret.Position - 1L - num2, SeekOrigin.Begin);
								break;
							}

							// A key of 0 after the first row marks the start of the next element;
							// this is how the first element's length is discovered.
							if (flag == 0 && row > 0)
							{
								rowEnd = true;
								ret.Seek(ret.Position - 1L - num2, SeekOrigin.Begin);
								break;
							}

							if (!rowEnd)
							{
								lastRow = row;
							}

							subType = Util.ReadByte(ret);
							if (subType == 4)
							{
								num5 = Util.ReadInt16(ret);
							}

							if (subType == 1)
							{
								str3 = Util.ReadByte(ret).ToString();
							}
							else if (subType == 2)
							{
								str3 = Util.ReadInt16(ret).ToString();
							}
							else if (subType == 3)
							{
								str3 = Util.ReadInt32(ret).ToString();
							}
							else if (subType == 4)
							{
								str3 = Util.ReadString(ret, num5);
							}
							else if (subType == 5)
							{
								// Nested arrays follow the same element and row rules, using their
								// own counters.
								int innerType = 0;
								int innerRow = 0;
								int innerFlag = 0;
								int innerLastRow = 0;
								bool innerEnd = false;
								int innerCount = Util.ReadByte(ret);
								str = str + "1(" + row.ToString() + "(" + Convert.ToString(row, 16) + ")K" + Convert.ToString(flag, 16) + "N" + innerCount.ToString() + ":";
								for (int k = 0; k < innerCount; k++)
								{
									innerRow = 0;
									innerType = 0;
									str = str + "L" + ret.Position.ToString() + ">" + k.ToString() + ":";
									while (ret.Position < ret.Length)
									{
										num2 = 0;
										key = 0;
										innerType = 0;
										num5 = 0;
										str3 = "";
										innerFlag = 0;
										str = str + "L" + ret.Position.ToString() + ">";
										num2 = Util.ReadByte(ret);
										ret.Seek(ret.Position + num2, SeekOrigin.Begin);
										ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
										innerFlag = Util.ReadByte(ret);
										if (innerEnd && innerRow > innerLastRow)
										{
											ret.Seek(ret.Position - 1L - num2, SeekOrigin.Begin);
											break;
										}

										if (innerFlag == 0 && innerRow > 0)
										{
											innerEnd = true;
											ret.Seek(ret.Position - 1L - num2, SeekOrigin.Begin);
											break;
										}

										if (!innerEnd)
										{
											innerLastRow = innerRow;
										}

										innerType = Util.ReadByte(ret);
										if (innerType == 4)
										{
											num5 = Util.ReadInt16(ret);
										}

										if (innerType == 1)
										{
											str3 = Util.ReadByte(ret).ToString();
										}
										else if (innerType == 2)
										{
											str3 = Util.ReadInt16(ret).ToString();
										}
										else if (innerType == 3)
										{
											str3 = Util.ReadInt32(ret).ToString();
										}
										else if (innerType == 4)
										{
											str3 = Util.ReadString(ret, num5);
										}
										else if (innerType == 5)
										{
											// A third array level is not expanded: only its count
											// byte is consumed.
											Util.ReadByte(ret);
										}

										str = str + "T" + innerRow.ToString() + "(" + Convert.ToString(innerRow, 16) + ")K" + Convert.ToString(innerFlag, 16) + "N" + innerType.ToString() + "L" + num5.ToString() + "S" + str3 + ":";
										innerRow++;
									}
								}
							}

							// Plain array rows get their T record here; nested arrays only write
							// their header.
							if (subType != 5)
							{
								str = str + "T" + row.ToString() + "(" + Convert.ToString(row, 16) + ")K" + Convert.ToString(flag, 16) + "N" + subType.ToString() + "L" + num5.ToString() + "S" + str3 + ":";
							}
						}
					}
				}

				// Array entries already wrote their "1(" header and rows, so only scalar entries
				// get a top-level T record.
				if (type != 5)
				{
					str = str + "T" + i.ToString() + "(" + Convert.ToString(i, 16) + ")" + key.ToString() + "K" + num2.ToString() + "K" + key.ToString() + "N" + type.ToString() + "L" + num5.ToString() + "S" + str3 + ":";
				}

				// Between entries, a byte that is not a valid key width (1 or 2) starts a skip:
				// reading it plus the 5-byte seek passes 6 bytes, the same size as the leading
				// skip. Otherwise, or when 5 or fewer bytes remain after it, the byte is put back
				// for the next entry. Example: byte 0 at position 40, with enough data left, moves
				// the stream to 46.
				if (ret.Position < ret.Length)
				{
					num = Util.ReadByte(ret);
					if ((num != 1 && num != 2) && ret.Position + 5L < ret.Length)
					{
						ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
					}
					else
					{
						ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
					}
				}
			}

			// Only smode 0 returns the built trace.
			if (smode == 0)
			{
				return str;
			}

			if (smode == 1)
			{
				return str2;
			}

			return "";
		}

		/// <summary>
		/// Uses the same top-level walk and 6-byte inter-entry skip as code_fx_common, without
		/// array handling. A type 5 or unknown type reads no value bytes, so the bytes after it are
		/// parsed as the next entry. num6 numbers the entries in the trace.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string code_fx_common_noarr(MemoryStream ret)
		{
			var str = "";
			str = "";
			int num = 0;
			if (ret.Length < 1L)
			{
				return "";
			}

			int num2 = 0;
			int num3 = 0;
			int num4 = 0;
			int num5 = 0;
			string str2 = "";
			ret.Seek(6L, SeekOrigin.Begin);

			int num6 = 0;
			while (ret.Position < ret.Length)
			{
				num2 = 0;
				num3 = 0;
				num4 = 0;
				num5 = 0;
				str2 = "";
				str = str + "L" + ret.Position.ToString() + ">";
				num2 = Util.ReadByte(ret);
				if (num2 == 1)
				{
					num3 = Util.ReadByte(ret);
				}
				else if (num2 == 2)
				{
					num3 = Util.ReadInt16(ret);
				}

				num4 = Util.ReadByte(ret);
				if (num4 == 4)
				{
					num5 = Util.ReadInt16(ret);
				}

				if (num4 == 1)
				{
					str2 = Util.ReadByte(ret).ToString();
				}
				else if (num4 == 2)
				{
					str2 = Util.ReadInt16(ret).ToString();
				}
				else if (num4 == 3)
				{
					str2 = Util.ReadInt32(ret).ToString();
				}
				else if (num4 == 4)
				{
					str2 = Util.ReadString(ret, num5);
				}

				str = str + "T" + num6.ToString() + "(" + Convert.ToString(num6, 16) + ")" + num3.ToString() + "K" + num2.ToString() + "K" + num3.ToString() + "N" + num4.ToString() + "L" + num5.ToString() + "S" + str2 + ":";
				if (ret.Position < ret.Length)
				{
					num = Util.ReadByte(ret);
					if ((num != 1 && num != 2) && ret.Position + 5L < ret.Length)
					{
						ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
					}
					else
					{
						ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
					}
				}

				num6++;
			}

			return str;
		}

		/// <summary>
		/// Reads at most two entries from offset 6, with no inter-entry skipping, and accepts the
		/// stream only as a system.ping message.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string code_fx_common_systeminfo(MemoryStream ret)
		{
			var str = "";
			str = "";
			if (ret.Length < 1L)
			{
				return "";
			}

			int num = 0;
			int num2 = 0;
			int type = 0;
			int num4 = 0;
			string str2 = "";
			ret.Seek(6L, SeekOrigin.Begin);

			for (int i = 0; ret.Position < ret.Length && i < 2; i++)
			{
				num = 0;
				num2 = 0;
				type = 0;
				num4 = 0;
				str2 = "";
				// The key width selects how many key bytes to consume; the key itself does not
				// reach the result.
				switch (Util.ReadByte(ret))
				{
				case 1:
					num2 = Util.ReadByte(ret);
					break;
				case 2:
					num2 = Util.ReadInt16(ret);
					break;
				}

				type = Util.ReadByte(ret);
				if (type == 4)
				{
					num4 = Util.ReadInt16(ret);
				}

				if (type == 1)
				{
					str2 = Util.ReadByte(ret).ToString();
				}
				else if (type == 2)
				{
					str2 = Util.ReadInt16(ret).ToString();
				}
				else if (type == 3)
				{
					str2 = Util.ReadInt32(ret).ToString();
				}
				else if (type == 4)
				{
					str2 = Util.ReadString(ret, num4);
				}

				if (i == 0)
				{
					// The first value must be exactly "system.ping". Any other first value,
					// including a numeric one, rejects the stream with an empty string.
					if (str2 != "system.ping")
					{
						return "";
					}

					str = str2 + ":";
					continue;
				}

				// The result is "system.ping:" followed by the second value, or just
				// "system.ping:" when the stream ends after the first entry.
				str = str + str2;
			}

			return str;
		}
	}
}
