/*
 * Turns server data into game state: one method takes a chat host and port out of a text reply,
 * one fills a dictionary from a typed key/value byte stream, and two walk a stream of typed fields
 * and tables to fill the task direction and current task data. Each stream parser seeks from the
 * start of the MemoryStream and moves its Position itself, so a caller should not expect the
 * position it passed in to be kept. With smode 0 the field walkers return a text trace of offsets,
 * keys, types and values. With smode 1 they write fields into DataGameUser.Task and return an
 * empty string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

namespace melnonia
{
	internal partial class TestFx
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void code_fx_sockchatip(string ret)
		{
			// An empty reply leaves both chat settings untouched; any other reply clears them
			// first, so a partial match leaves the later setting empty.
			if (ret != "")
			{
				DataGame.Socket_Chat_Ip = "";
				DataGame.Socket_Chat_Port = "";
				int index = 0;
				string marker = "";
				string host = "";
				marker = GameData.GameText.GetString(336562);
				index = ret.IndexOf(marker);
				if (index >= 0)
				{
					// Each marker is cut away together with everything before it, so the next
					// IndexOf searches only the text after it.
					ret = ret.Remove(0, index + marker.Length);
					marker = GameData.GameText.GetString(336580);
					index = ret.IndexOf(marker);
					if (index >= 0)
					{
						ret = ret.Remove(0, index + marker.Length);
						index = ret.IndexOf(GameData.GameText.GetString(336592));
						if (index >= 0)
						{
							host = ret.Substring(0, index);
							if (host != "")
							{
								// The host text is resolved through DNS and the first address
								// returned is kept; a literal address comes back as itself.
								host = global::System.Net.Dns.GetHostAddresses(host)[0].ToString();
							}
							DataGame.Socket_Chat_Ip = host;
							marker = GameData.GameText.GetString(336598);
							index = ret.IndexOf(marker);
							if (index >= 0)
							{
								ret = ret.Remove(0, index + marker.Length);
								index = ret.IndexOf(GameData.GameText.GetString(336614));
								if (index >= 0)
								{
									// The port stays as text and is set only when both port
									// markers follow the host.
									DataGame.Socket_Chat_Port = ret.Substring(0, index);
								}
							}
						}
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void code_fx_socket_dic(Dictionary<string, object> dic, MemoryStream ret)
		{
			// Every entry is a key length byte, that many key bytes, a type byte, then a value
			// whose size depends on the type.
			int keyLength = 0;
			int strLength = 0;
			object value = new object();
			int i = 0;
			int part = 0;
			string key = "";
			// An empty stream adds nothing; otherwise reading starts from offset 0 whatever the
			// current position is.
			if (ret.Length >= 1L)
			{
				ret.Seek(0L, SeekOrigin.Begin);
				while (ret.Position < ret.Length)
				{
					key = "";
					keyLength = Util.ReadByte(ret);
					for (i = 0; i < keyLength; i++)
					{
						part = Util.ReadByte(ret);
						if (part == 255)
						{
							key += GameData.GameText.GetString(336620);
						}
						else
						{
							// Key bytes become the concatenation of their decimal values, so bytes
							// 1 and 12 give "112"; byte 255 is replaced by a fixed text piece.
							key += part.ToString();
						}
					}
					switch (Util.ReadByte(ret))
					{
					case 1:
						value = Util.ReadByte(ret);
						break;
					case 2:
						value = Util.ReadInt16(ret);
						break;
					case 3:
						value = Util.ReadInt32(ret);
						break;
					case 4:
						// Type 4 strings carry a 16-bit length before their characters.
						strLength = Util.ReadInt16(ret);
						value = Util.ReadString((Stream)ret, strLength);
						break;
					case 5:
						value = Util.ReadByte(ret);
						break;
					}
					if (key == GameData.GameText.GetString(336626))
					{
						key = GameData.GameText.GetString(336632);
					}
					if (!dic.ContainsKey(key))
					{
						dic[key] = value;
					}
					else
					{
						// A repeated key is stored under the key plus a text piece plus the
						// current count, so a second "112" in a dictionary of 3 entries gets a
						// suffix ending in 3 and does not overwrite the first.
						dic[key + GameData.GameText.GetString(336638) + dic.Count] = value;
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_task_dire(MemoryStream ret)
		{
			// smode 0 with page 0 gives the text trace and writes no game state.
			return code_fx_task_dire(ret, 0, 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_task_dire(MemoryStream ret, int smode, int page)
		{
			string log = "";
			string result = "";
			int number = 0;
			if (ret.Length < 1L)
			{
				return "";
			}
			int keySize = 0;
			int key = 0;
			int valueType = 0;
			int strLength = 0;
			string value = "";
			// The first 6 bytes are skipped; fields start at offset 6.
			ret.Seek(6L, SeekOrigin.Begin);
			// field counts top-level entries in stream order, and the smode 1 writes below depend
			// on that index: field 1 is the page count, field 2 the selected entry and field 3 the
			// table of entries.
			for (int field = 0; ret.Position < ret.Length; field++)
			{
				keySize = 0;
				key = 0;
				valueType = 0;
				strLength = 0;
				value = "";
				log = log + GameData.GameText.GetString(336644) + ret.Position.ToString() + GameData.GameText.GetString(336650);
				keySize = Util.ReadByte(ret);
				// Key sizes other than 1 or 2 read no key bytes and leave key at 0.
				switch (keySize)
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
					strLength = Util.ReadInt16(ret);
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
					value = Util.ReadString((Stream)ret, strLength);
				}
				else if (valueType == 5)
				{
					// Type 5 starts a table: a row count byte, then each row is a run of typed
					// cells.
					int rowCount = Util.ReadByte(ret);
					log = log + GameData.GameText.GetString(336656) + field.ToString() + GameData.GameText.GetString(336662) + Convert.ToString(field, 16) + GameData.GameText.GetString(336668) + key.ToString() + GameData.GameText.GetString(336674) + rowCount.ToString() + GameData.GameText.GetString(336694);
					for (int row = 0; row < rowCount; row++)
					{
						bool rowDone = false;
						int column = 0;
						log = log + GameData.GameText.GetString(336706) + ret.Position.ToString() + GameData.GameText.GetString(336712) + row.ToString() + GameData.GameText.GetString(336722);
						while (!rowDone && ret.Position < ret.Length)
						{
							keySize = 0;
							key = 0;
							strLength = 0;
							value = "";
							log = log + GameData.GameText.GetString(336734) + ret.Position.ToString() + GameData.GameText.GetString(336740);
							keySize = Util.ReadByte(ret);
							// These two seeks move to the last byte of the cell key: with the size
							// byte at position p and a size of 2, the position goes to p+3 and
							// back to p+2, and that byte becomes subKey.
							ret.Seek(ret.Position + keySize, SeekOrigin.Begin);
							ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
							int subKey = Util.ReadByte(ret);
							int subType = Util.ReadByte(ret);
							if (subType == 4)
							{
								strLength = Util.ReadInt16(ret);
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
								value = Util.ReadString((Stream)ret, strLength);
							}
							else if (subType == 5)
							{
								// A nested type 5 cell only uses up its count byte; its rows are
								// not walked.
								Util.ReadByte(ret);
							}
							if (subType != 5)
							{
								log = log + GameData.GameText.GetString(336746) + column.ToString() + GameData.GameText.GetString(336760) + Convert.ToString(column, 16) + GameData.GameText.GetString(336766) + Convert.ToString(subKey, 16) + GameData.GameText.GetString(336772) + subType.ToString() + GameData.GameText.GetString(336796) + strLength.ToString() + GameData.GameText.GetString(336814) + value + GameData.GameText.GetString(336830);
							}
							if (smode == 1 && field == 3)
							{
								// Rows are placed five per page, 1-based: page 2, row 3 gives slot
								// 8, while page 0 gives negative slots for the first five rows,
								// and the range check skips those.
								int slot = row + (page - 1) * 5;
								if (slot >= 0 && slot < DataGameUser.Task.Dire.dire_name.Length)
								{
									switch (column)
									{
									case 0:
										DataGameUser.Task.Dire.dire_id[slot] = value;
										break;
									case 1:
										DataGameUser.Task.Dire.dire_name[slot] = value;
										break;
									case 2:
										// TryParse sets number to 0 when the text is not an
										// integer, so such a cell stores 0.
										int.TryParse(value, out number);
										DataGameUser.Task.Dire.num_max[slot] = number;
										break;
									case 3:
										int.TryParse(value, out number);
										DataGameUser.Task.Dire.num[slot] = number;
										break;
									}
								}
							}
							column++;
							// A row of field 3 ends after its cell with key 3; in other tables a
							// row runs until the stream ends.
							if (field == 3 && subKey == 3)
							{
								rowDone = true;
							}
						}
					}
				}
				if (valueType != 5)
				{
					log = log + GameData.GameText.GetString(336840) + field.ToString() + GameData.GameText.GetString(336846) + Convert.ToString(field, 16) + GameData.GameText.GetString(336852) + key.ToString() + GameData.GameText.GetString(336858) + keySize.ToString() + GameData.GameText.GetString(336882) + key.ToString() + GameData.GameText.GetString(336898) + valueType.ToString() + GameData.GameText.GetString(336916) + strLength.ToString() + GameData.GameText.GetString(336934) + value + GameData.GameText.GetString(336950);
				}
				if (smode == 1)
				{
					switch (field)
					{
					case 1:
						// The total page count is taken only on the page 0 request.
						if (page == 0)
						{
							int.TryParse(value, out number);
							DataGameUser.Task.Dire.pagemax = number;
						}
						break;
					case 2:
						int.TryParse(value, out number);
						// The stream value is 1-based; a value of 1 selects index 0, and anything
						// out of range, including text that does not parse, falls back to 0.
						number--;
						if (number >= 0 && number < DataConfig.Task_Dire.dire_id.Length)
						{
							DataGameUser.Task.Dire.dire_index = number;
						}
						else
						{
							DataGameUser.Task.Dire.dire_index = 0;
						}
						break;
					}
				}
				if (ret.Position < ret.Length)
				{
					// After each field one byte is checked: 1 or 2 means it starts the next key,
					// so the position steps back onto it.
					number = Util.ReadByte(ret);
					bool stepBack;
					switch (number)
					{
					case 1:
					case 2:
						stepBack = true;
						break;
					default:
						// Any other byte is treated as the start of a 6-byte gap; the 5 remaining
						// bytes are skipped unless that reaches the end, in which case the
						// position steps back. With position 20 after this read and length 30, the
						// next field starts at 25.
						stepBack = (ret.Position + 5L >= ret.Length);
						break;
					}
					if (!stepBack)
					{
						ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
					}
					else
					{
						ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
					}
				}
			}
			if (smode == 0)
			{
				return log;
			}
			if (smode == 1)
			{
				// result is never assigned, so smode 1 returns an empty string; its effect is the
				// writes to DataGameUser.
				return result;
			}
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_task_dotask_dialog(MemoryStream ret)
		{
			// smode 0 gives the text trace and writes no game state.
			return code_fx_task_dotask_dialog(ret, 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_task_dotask_dialog(MemoryStream ret, int smode)
		{
			string log = "";
			string result = "";
			int number = 0;
			if (ret.Length < 1L)
			{
				return "";
			}
			int keySize = 0;
			int key = 0;
			int valueType = 0;
			int strLength = 0;
			string value = "";
			// The field layout, header skip and cell reading match code_fx_task_dire; only the row
			// end and the fields that are stored differ.
			ret.Seek(6L, SeekOrigin.Begin);
			for (int field = 0; ret.Position < ret.Length; field++)
			{
				keySize = 0;
				key = 0;
				valueType = 0;
				strLength = 0;
				value = "";
				log = log + GameData.GameText.GetString(336960) + ret.Position.ToString() + GameData.GameText.GetString(336966);
				keySize = Util.ReadByte(ret);
				switch (keySize)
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
					strLength = Util.ReadInt16(ret);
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
					value = Util.ReadString((Stream)ret, strLength);
				}
				else if (valueType == 5)
				{
					int rowCount = Util.ReadByte(ret);
					log = log + GameData.GameText.GetString(336972) + field.ToString() + GameData.GameText.GetString(336978) + Convert.ToString(field, 16) + GameData.GameText.GetString(336984) + key.ToString() + GameData.GameText.GetString(336990) + rowCount.ToString() + GameData.GameText.GetString(337010);
					for (int row = 0; row < rowCount; row++)
					{
						bool rowDone = false;
						int column = 0;
						log = log + GameData.GameText.GetString(337022) + ret.Position.ToString() + GameData.GameText.GetString(337028) + row.ToString() + GameData.GameText.GetString(337038);
						while (!rowDone && ret.Position < ret.Length)
						{
							keySize = 0;
							key = 0;
							strLength = 0;
							value = "";
							log = log + GameData.GameText.GetString(337050) + ret.Position.ToString() + GameData.GameText.GetString(337056);
							keySize = Util.ReadByte(ret);
							ret.Seek(ret.Position + keySize, SeekOrigin.Begin);
							ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
							int subKey = Util.ReadByte(ret);
							int subType = Util.ReadByte(ret);
							if (subType == 4)
							{
								strLength = Util.ReadInt16(ret);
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
								value = Util.ReadString((Stream)ret, strLength);
							}
							else if (subType == 5)
							{
								Util.ReadByte(ret);
							}
							if (subType != 5)
							{
								log = log + GameData.GameText.GetString(337062) + column.ToString() + GameData.GameText.GetString(337076) + Convert.ToString(column, 16) + GameData.GameText.GetString(337082) + Convert.ToString(subKey, 16) + GameData.GameText.GetString(337088) + subType.ToString() + GameData.GameText.GetString(337112) + strLength.ToString() + GameData.GameText.GetString(337130) + value + GameData.GameText.GetString(337146);
							}
							column++;
							// In this reply a row of field 6 ends after its cell with key 8.
							if (field == 6 && subKey == 8)
							{
								rowDone = true;
							}
						}
					}
				}
				if (valueType != 5)
				{
					log = log + GameData.GameText.GetString(337156) + field.ToString() + GameData.GameText.GetString(337162) + Convert.ToString(field, 16) + GameData.GameText.GetString(337168) + key.ToString() + GameData.GameText.GetString(337174) + keySize.ToString() + GameData.GameText.GetString(337198) + key.ToString() + GameData.GameText.GetString(337214) + valueType.ToString() + GameData.GameText.GetString(337232) + strLength.ToString() + GameData.GameText.GetString(337250) + value + GameData.GameText.GetString(337266);
				}
				if (smode == 1)
				{
					// Field indexes 1 to 3 and 7 to 11 map to current task properties; the table
					// field and other indexes are only traced.
					switch (field)
					{
					case 1:
						int.TryParse(value, out number);
						DataGameUser.Task.Tasking.task_status = number;
						break;
					case 2:
						// The title passes through Util.ClearHTML before it is stored; the other
						// text fields are stored as read.
						DataGameUser.Task.Tasking.task_title = Util.ClearHTML(value);
						break;
					case 3:
						DataGameUser.Task.Tasking.task_city_id = value;
						break;
					case 7:
						DataGameUser.Task.Tasking.task_city_name = value;
						break;
					case 8:
						DataGameUser.Task.Tasking.task_name = value;
						break;
					case 9:
						DataGameUser.Task.Tasking.task_id = value;
						break;
					case 10:
						DataGameUser.Task.Tasking.task_npc_id = value;
						break;
					case 11:
						// Status and type use TryParse, so text that does not parse stores 0.
						int.TryParse(value, out number);
						DataGameUser.Task.Tasking.task_type = number;
						break;
					}
				}
				if (ret.Position < ret.Length)
				{
					number = Util.ReadByte(ret);
					bool stepBack;
					switch (number)
					{
					case 1:
					case 2:
						stepBack = true;
						break;
					default:
						stepBack = (ret.Position + 5L >= ret.Length);
						break;
					}
					if (!stepBack)
					{
						ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
					}
					else
					{
						ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
					}
				}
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_task_dotask_drama(MemoryStream ret)
		{
			// Passes smode 0 to the two-argument overload.
			return code_fx_task_dotask_drama(ret, 0);
		}
	}
}
