/*
 * Walks a binary buffer of tagged records, starting at offset 6, and turns it into a readable
 * trace or, in mode 1, into map entries. Each record has a width code, a length, a type byte and a
 * value. Type 5 values hold nested lists of fields, and those can nest one level deeper. In mode
 * 1, record 3 fills the next free slots of the DataGameUser.FB arrays, while records 0 and 4
 * supply a shared tag and a count. The two-argument NPC overload is reached through a one-argument
 * wrapper.
 */
using System;
using System.Windows.Forms;
using System.Web;
using System.Security.Cryptography;

namespace melnonia
{
	internal partial class TestFx
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string code_fx_fb_list(System.IO.MemoryStream ret, int smode)
		{
			string code_fx_fb_list = "";
			string text = "";
			int num2 = 0;
			if (ret.Length >= 1)
			{
				// The first slot whose map_name equals "" becomes the write target; if no slot is
				// empty, writing starts at slot 0.
				int index3 = 0;
				for (int index2 = 0; index2 < DataGameUser.FB.map_name.Length; ++index2)
				{
					if (DataGameUser.FB.map_name[index2] == "")
					{
						index3 = index2;
						break;
					}
				}
				string str = "";
				int num5 = 0;
				int num6 = 0;
				int num7 = 0;
				int num8 = 0;
				int num9 = 0;
				string empty3 = "";
				// The first 6 bytes are skipped unread, so record parsing begins at offset 6.
				ret.Seek(6L, System.IO.SeekOrigin.Begin);
				for (int index17 = 0; ret.Position < ret.Length; ++index17)
				{
					num5 = 0;
					num6 = 0;
					num7 = 0;
					num8 = 0;
					empty3 = "";
					code_fx_fb_list = code_fx_fb_list + StringTable.GetString(308720) + ret.Position.ToString() + "-含子类型块 : ";
					// The width code picks how the length is read: 1 reads a byte, 2 reads an
					// Int16, and any other code reads nothing and leaves the length at 0.
					num5 = Util.ReadByte(ret);
					switch (num5)
					{
						case 1:
							num6 = Util.ReadByte(ret);
							break;
						case 2:
							num6 = Util.ReadInt16(ret);
							break;
					}
					num7 = Util.ReadByte(ret);
					// Only strings (type 4) carry an Int16 length ahead of their value, and it is
					// read before the value branch below.
					if (num7 == 4)
					{
						num8 = Util.ReadInt16(ret);
					}
					if (num7 == 1)
					{
						empty3 = Util.ReadByte(ret).ToString();
					}
					else if (num7 == 2)
					{
						empty3 = Util.ReadInt16(ret).ToString();
					}
					else if (num7 == 3)
					{
						empty3 = Util.ReadInt32(ret).ToString();
					}
					else if (num7 == 4)
					{
						empty3 = Util.ReadString(ret, num8);
					}
					else if (num7 == 5)
					{
						int num10 = 0;
						int num11 = 0;
						bool flag2 = false;
						// A type 5 value starts with a byte that gives how many list entries
						// follow.
						int num12 = Util.ReadByte(ret);
						code_fx_fb_list = code_fx_fb_list + "子块数：" + index17.ToString() + " 0x" + Convert.ToString(value: index17, toBase: 16) + " 长度" + Convert.ToString(value: num6) + " 内容长度0x16 子块数" + num12.ToString() + "\r\n";

						for (int index18 = 0; index18 < num12; ++index18)
						{
							flag2 = false;
							num10 = 0;
							num9 = 0;
							code_fx_fb_list = code_fx_fb_list + "确认子块0x0C头 之前位置：" + Convert.ToString(value: ret.Position) + " 子块ID" + index18.ToString() + "\r\n";
							// An entry ends only when record 3 reaches field id 12; in any other
							// record, the first entry keeps reading fields until the stream runs
							// out.
							while (!flag2 && ret.Position < ret.Length)
							{
								num5 = 0;
								num6 = 0;
								num9 = 0;
								num8 = 0;
								empty3 = "";
								num11 = 0;
								code_fx_fb_list = code_fx_fb_list + StringTable.GetString(308810) + ret.Position.ToString() + StringTable.GetString(308816);
								// Each field starts with a skip byte n. The field id is the last
								// byte of that skipped span, at the byte's position plus n, and
								// the type byte comes right after it. For example, with a skip
								// byte of 3 at position p, the id is read at p+3 and the type at
								// p+4. With a skip byte of 0, the skip byte itself is read again
								// as the id.
								num5 = Util.ReadByte(ret);
								ret.Seek(ret.Position + num5, System.IO.SeekOrigin.Begin);
								ret.Seek(ret.Position - 1L, System.IO.SeekOrigin.Begin);
								num11 = Util.ReadByte(ret);
								num9 = Util.ReadByte(ret);
								if (num9 == 4)
								{
									num8 = Util.ReadInt16(ret);
								}
								if (num9 == 1)
								{
									empty3 = Util.ReadByte(ret).ToString();
								}
								else if (num9 == 2)
								{
									empty3 = Util.ReadInt16(ret).ToString();
								}
								else if (num9 == 3)
								{
									empty3 = Util.ReadInt32(ret).ToString();
								}
								else if (num9 == 4)
								{
									empty3 = Util.ReadString(ret, num8);
								}
								else if (num9 == 5)
								{
									int num14 = 0;
									int num15 = 0;
									bool flag3 = false;
									int num16 = 0;
									int num17 = Util.ReadByte(ret);
									// The deeper level uses the same field layout as the outer
									// level.
									code_fx_fb_list = code_fx_fb_list + StringTable.GetString(308822) + num10.ToString() + StringTable.GetString(308836) + Convert.ToString(value: num10, toBase: 16) + StringTable.GetString(308842) + Convert.ToString(value: num11, toBase: 16) + StringTable.GetString(308848) + num17.ToString() + StringTable.GetString(308868);

									for (int index20 = 0; index20 < num17; ++index20)
									{
										flag3 = false;
										num14 = 0;
										num16 = 0;
										code_fx_fb_list = code_fx_fb_list + StringTable.GetString(308880) + ret.Position.ToString() + StringTable.GetString(308886) + index20.ToString() + StringTable.GetString(308896);
										// A deeper entry ends in record 3 at outer field 9 with id
										// 2, or at outer field 10 with id 52; otherwise it runs to
										// the end of the stream.
										while (!flag3 && ret.Position < ret.Length)
										{
											num5 = 0;
											num6 = 0;
											num16 = 0;
											num8 = 0;
											empty3 = "";
											num15 = 0;
											code_fx_fb_list = code_fx_fb_list + StringTable.GetString(308908) + ret.Position.ToString() + StringTable.GetString(308914);
											num5 = Util.ReadByte(ret);
											ret.Seek(ret.Position + num5, System.IO.SeekOrigin.Begin);
											ret.Seek(ret.Position - 1L, System.IO.SeekOrigin.Begin);
											num15 = Util.ReadByte(ret);
											num16 = Util.ReadByte(ret);
											if (num16 == 4)
											{
												num8 = Util.ReadInt16(ret);
											}
											if (num16 == 1)
											{
												empty3 = Util.ReadByte(ret).ToString();
											}
											else if (num16 == 2)
											{
												empty3 = Util.ReadInt16(ret).ToString();
											}
											else if (num16 == 3)
											{
												empty3 = Util.ReadInt32(ret).ToString();
											}
											else if (num16 == 4)
											{
												empty3 = Util.ReadString(ret, num8);
											}
											else if (num16 == 5)
											{
												// A type 5 field at this depth has only its count
												// byte consumed, and none of its contents are
												// parsed.
												Util.ReadByte(ret);
											}
											code_fx_fb_list = code_fx_fb_list + StringTable.GetString(308920) + num14.ToString() + StringTable.GetString(308934) + Convert.ToString(value: num14, toBase: 16) + StringTable.GetString(308940) + Convert.ToString(value: num15, toBase: 16) + StringTable.GetString(308946) + num16.ToString() + StringTable.GetString(308968) + num8.ToString() + StringTable.GetString(308986) + empty3 + StringTable.GetString(309002);

											// In mode 1, the fourth field (ordinal 3) of each
											// deeper entry is appended to the slot's map_reward,
											// followed by "|".
											if (smode == 1 && num14 == 3)
											{
												if (index3 < DataGameUser.FB.map_reward.Length)
													DataGameUser.FB.map_reward[index3] = DataGameUser.FB.map_reward[index3] + empty3 + "|";
											}
											++num14;
											if (
												index17 == 3 && num10 == 9 && num15 == 2 ||
												index17 == 3 && num10 == 10 && num15 == 52
											)
											{
												flag3 = true;
											}
										}
									}
								}
								if (num9 != 5)
								{
									code_fx_fb_list = code_fx_fb_list + StringTable.GetString(309018) + num10.ToString() + StringTable.GetString(309032) + Convert.ToString(value: num10, toBase: 16) + StringTable.GetString(309038) + Convert.ToString(value: num11, toBase: 16) + StringTable.GetString(309044) + num9.ToString() + StringTable.GetString(309068) + num8.ToString() + StringTable.GetString(309086) + empty3 + StringTable.GetString(309102);
								}
								// Fields of record 3 are mapped to slot arrays by their ordinal
								// within the entry, not by their field id. Ordinal 0 goes to
								// map_id, 1 to map_cid, 2 to map_name, 4 to map_status and 12 to
								// map_desc. Ordinal 3, which is used by the nested list, is
								// skipped.
								if (smode == 1 && index17 == 3 && index18 < DataGameUser.FB.map_name.Length && index3 < DataGameUser.FB.map_name.Length)
								{
									int num13 = num10;
									if (num13 != 0)
									{
										if (num13 == 1)
										{
											DataGameUser.FB.map_cid[index3] = empty3;
										}
										else
										{
											if (num13 == 2)
											{
												DataGameUser.FB.map_name[index3] = empty3;
											}
											else
											{
												if (num13 != 3)
												{
													if (num13 == 4)
													{
														DataGameUser.FB.map_status[index3] = empty3;
													}
													else
													{
														if (num13 == 12)
														{
															// Each "<br>" is doubled and a "<br>" is inserted
															// before each "-----" run before the description is
															// stored.
															empty3 = empty3.Replace("<br>", "<br><br>").Replace("-----", "<br>-----");
															DataGameUser.FB.map_desc[index3] = empty3;
														}
													}
												}
											}
										}
									}
									else
									{
										DataGameUser.FB.map_id[index3] = empty3;
									}
								}
								++num10;
								if (index17 == 3 && num11 == 12)
								{
									flag2 = true;
								}
							}
							// Each parsed entry adds the record-0 tag plus a separator to the
							// mode-1 result, stores that tag in map_dire and advances to the next
							// slot.
							text = text + str + StringTable.GetString(309130);
							if (index3 < DataGameUser.FB.map_dire.Length)
								DataGameUser.FB.map_dire[index3] = str;
							++index3;
						}
					}

					if (num7 != 5)
					{
						code_fx_fb_list = code_fx_fb_list + StringTable.GetString(309136) + index17.ToString() + StringTable.GetString(309142) + Convert.ToString(value: index17, toBase: 16) + StringTable.GetString(309148) + num6.ToString() + StringTable.GetString(309154) + num5.ToString() + StringTable.GetString(309178) + num6.ToString() + StringTable.GetString(309194) + num7.ToString() + StringTable.GetString(309212) + num8.ToString() + StringTable.GetString(309230) + empty3 + StringTable.GetString(309246);
					}
					if (smode == 1)
					{
						// str is set only after record 0 is processed, so records 3 and 4 see
						// record 0's value.
						if (index17 == 0)
							str = empty3;
						// Record 4 is read as an integer count only when the record-0 tag is "4".
						// If parsing fails, TryParse gives 0.
						if (index17 == 4 && str == "4")
						{
							int.TryParse(empty3, out num2);
							DataGameUser.FB.num = num2;
						}
					}
					// A byte between records decides the next step. If it is 1 or 2, the position
					// steps back one so that byte is re-read as the next width code. Otherwise the
					// parser skips 5 more bytes, but only if more than 5 bytes remain.
					if (ret.Position < ret.Length)
					{
						num2 = Util.ReadByte(ret);
						if (num2 != 1 && num2 != 2 && (ret.Position + 5L < ret.Length))
							ret.Seek(ret.Position + 5L, System.IO.SeekOrigin.Begin);
						else
							ret.Seek(ret.Position - 1L, System.IO.SeekOrigin.Begin);
					}
				}
				if (smode == 0)
					return code_fx_fb_list;
				if (smode == 1)
					return text;
			}
			return "";
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string code_fx_fb_npc(System.IO.MemoryStream ret)
		{
			// Delegates to the two-argument overload with 0 as its second argument.
			return code_fx_fb_npc(ret, 0);
		}
	}
}
