/*
 * Parses binary response streams into a debug log string or, with smode 1, into the static
 * DataGameUser friend and fish state. Each parser skips a six-byte prefix and then reads fields in
 * sequence. A field is a head byte choosing a one- or two-byte key, a type byte, and a value. The
 * value is a byte, Int16, Int32, Int16-length string, or a counted list of items whose entries
 * carry their own key and type. Fields are identified by their running index rather than by key,
 * so the order of fields in the stream decides which state each value lands in.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;



namespace melnonia
{
	internal partial class TestFx
	{
		/// <summary>
		/// Decodes a page of friend dongtai entries. With smode 1 it writes fields 1, 4 and 5 to
		/// pagemax, num and nummax, and list field 2 to the per-slot arrays offset by page. smode 0
		/// returns the log, smode 1 returns result, and any other smode returns an empty string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_friend_dongtai(MemoryStream ret, int smode, int page)
		{
			string log = "";
			string result = "";
			int number = 0;
			// An empty stream returns an empty string before any seek. A stream of six bytes or
			// fewer passes this check but yields no fields, because the loop starts at or past the
			// end.
			if (ret.Length < 1)
			{
				return "";
			}
			int head = 0;
			int key = 0;
			int valueType = 0;
			int itemType = 0;
			int stringLength = 0;
			string value = "";
			ret.Seek(6, SeekOrigin.Begin);
			// fieldIndex counts fields in stream order and is what the smode 1 switches match on,
			// so an extra or missing field before index 5 shifts every later assignment.
			for (int fieldIndex = 0; ret.Position < ret.Length; fieldIndex++)
			{
				head = 0;
				key = 0;
				valueType = 0;
				stringLength = 0;
				value = "";
				// Each field logs its starting offset, with the surrounding text taken from
				// GameData.GameText by id.
				log = log + GameData.GameText.GetString(311050) + ret.Position + GameData.GameText.GetString(311056);
				head = Util.ReadByte(ret);
				// Head 1 means a one-byte key and head 2 a two-byte key. Any other head leaves key
				// at 0 and reads no key bytes, so the next byte is taken as the type.
				switch (head)
				{
				case 1:
					key = Util.ReadByte(ret);
					break;
				case 2:
					key = Util.ReadInt16(ret);
					break;
				}
				valueType = Util.ReadByte(ret);
				// For strings the Int16 length comes right after the type byte and before the
				// text.
				if (valueType == 4)
				{
					stringLength = Util.ReadInt16(ret);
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
					value = Util.ReadString(ret, stringLength);
				}
				else if (valueType == 5)
				{
					// Type 5 is a list: a count byte, then that many items, each a run of entries
					// read until an end condition.
					int itemField = 0;
					int itemKey = 0;
					bool itemDone = false;
					int itemCount = Util.ReadByte(ret);
					log = log + GameData.GameText.GetString(311062) + fieldIndex + GameData.GameText.GetString(311068) + Convert.ToString(fieldIndex, 16) + GameData.GameText.GetString(311074) + key + GameData.GameText.GetString(311080) + itemCount + GameData.GameText.GetString(311100);
					for (int itemIndex = 0; itemIndex < itemCount; itemIndex++)
					{
						itemDone = false;
						itemField = 0;
						itemType = 0;
						log = log + GameData.GameText.GetString(311112) + ret.Position + GameData.GameText.GetString(311118) + itemIndex + GameData.GameText.GetString(311128);
						// An item ends only when the end-key check below fires or the stream runs
						// out. For list fields other than index 2 no end key applies, so the first
						// item reads to the end of the stream and later items read nothing.
						while (ret.Position < ret.Length && !itemDone)
						{
							head = 0;
							key = 0;
							itemType = 0;
							stringLength = 0;
							value = "";
							itemKey = 0;
							log = log + GameData.GameText.GetString(311140) + ret.Position + GameData.GameText.GetString(311146);
							head = Util.ReadByte(ret);
							// Together with the next seek this moves forward head minus one bytes,
							// so head counts the bytes up to and including the entry key. Head 1
							// reads the key immediately, and head 3 skips two bytes first. A head
							// of 0 steps back one and rereads the head byte itself as the key.
							ret.Seek(ret.Position + head, SeekOrigin.Begin);
							ret.Seek(ret.Position - 1, SeekOrigin.Begin);
							itemKey = Util.ReadByte(ret);
							itemType = Util.ReadByte(ret);
							if (itemType == 4)
							{
								stringLength = Util.ReadInt16(ret);
							}
							if (itemType == 1)
							{
								value = Util.ReadByte(ret).ToString();
							}
							else if (itemType == 2)
							{
								value = Util.ReadInt16(ret).ToString();
							}
							else if (itemType == 3)
							{
								value = Util.ReadInt32(ret).ToString();
							}
							else if (itemType == 4)
							{
								value = Util.ReadString(ret, stringLength);
							}
							else if (itemType == 5)
							{
								// A nested type 5 entry consumes one byte and leaves value empty;
								// it still counts in itemField but is not logged.
								Util.ReadByte(ret);
							}
							if (itemType != 5)
							{
								log = log + GameData.GameText.GetString(311152) + itemField + GameData.GameText.GetString(311166) + Convert.ToString(itemField, 16) + GameData.GameText.GetString(311172) + Convert.ToString(itemKey, 16) + GameData.GameText.GetString(311178) + itemType + GameData.GameText.GetString(311202) + stringLength + GameData.GameText.GetString(311220) + value + GameData.GameText.GetString(311236);
							}
							if (smode == 1 && fieldIndex == 2)
							{
								// Each page holds ten slots: page 2, item 3 gives slot 23. Slots
								// at or beyond the length of the id array are dropped.
								int slot = page * 10 + itemIndex;
								if (slot < DataGameUser.Friend.Dongtai.id.Length)
								{
									// itemField is the entry position within the item, not its
									// key, so entries 2 to 5 map to time, title, id and status
									// whatever their key bytes. A non-numeric time stores 0
									// because TryParse sets number to 0 on failure.
									switch (itemField)
									{
									case 2:
										int.TryParse(value, out number);
										DataGameUser.Friend.Dongtai.time[slot] = number;
										break;
									case 3:
										DataGameUser.Friend.Dongtai.title[slot] = Util.ClearHTML(value);
										break;
									case 4:
										DataGameUser.Friend.Dongtai.id[slot] = value;
										break;
									case 5:
										DataGameUser.Friend.Dongtai.status[slot] = value;
										break;
									}
								}
							}
							itemField++;
							// Entry key 5 marks the last entry of an item in list field 2, after
							// which the next item starts.
							if (fieldIndex == 2 && itemKey == 5)
							{
								itemDone = true;
							}
						}
					}
				}
				if (valueType != 5)
				{
					log = log + GameData.GameText.GetString(311246) + fieldIndex + GameData.GameText.GetString(311252) + Convert.ToString(fieldIndex, 16) + GameData.GameText.GetString(311258) + key + GameData.GameText.GetString(311264) + head + GameData.GameText.GetString(311288) + key + GameData.GameText.GetString(311304) + valueType + GameData.GameText.GetString(311322) + stringLength + GameData.GameText.GetString(311340) + value + GameData.GameText.GetString(311356);
				}
				// These scalar fields use TryParse, so a string or empty value stores 0.
				if (smode == 1)
				{
					switch (fieldIndex)
					{
					case 1:
						int.TryParse(value, out number);
						DataGameUser.Friend.Dongtai.pagemax = number;
						break;
					case 4:
						int.TryParse(value, out number);
						DataGameUser.Friend.Dongtai.num = number;
						break;
					case 5:
						int.TryParse(value, out number);
						DataGameUser.Friend.Dongtai.nummax = number;
						break;
					}
				}
				// After each field one byte is peeked. A 1 or 2 is treated as the next field's
				// head and the position is restored. Any other byte, when more than five bytes
				// follow it, is skipped together with those five bytes: byte 7 at position 40 in a
				// 100-byte stream moves the position to 46. Near the end the byte is kept and
				// reread as a head.
				if (ret.Position < ret.Length)
				{
					number = Util.ReadByte(ret);
					if (number != 1 && number != 2 && ret.Position + 5 < ret.Length)
					{
						ret.Seek(ret.Position + 5, SeekOrigin.Begin);
					}
					else
					{
						ret.Seek(ret.Position - 1, SeekOrigin.Begin);
					}
				}
			}
			// result is never assigned in this method, so smode 1 returns an empty string and its
			// output is the written Dongtai state.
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
		/// Forwards with smode 0, which returns the decode log.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_friend_dongtai_zhuhe(MemoryStream ret)
		{
			return code_fx_friend_dongtai_zhuhe(ret, 0);
		}

		/// <summary>
		/// Uses the same layout as the dongtai parser, but smode 1 only captures one value, the
		/// first entry of the first item of list field 1, returned as result. Nothing is written to
		/// shared state and no page offset applies.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_friend_dongtai_zhuhe(MemoryStream ret, int smode)
		{
			string log = "";
			string result = "";
			int number = 0;
			if (ret.Length < 1)
			{
				return "";
			}
			int head = 0;
			int key = 0;
			int valueType = 0;
			int itemType = 0;
			int stringLength = 0;
			string value = "";
			ret.Seek(6, SeekOrigin.Begin);
			for (int fieldIndex = 0; ret.Position < ret.Length; fieldIndex++)
			{
				head = 0;
				key = 0;
				valueType = 0;
				stringLength = 0;
				value = "";
				log = log + GameData.GameText.GetString(311366) + ret.Position + GameData.GameText.GetString(311372);
				head = Util.ReadByte(ret);
				switch (head)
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
					stringLength = Util.ReadInt16(ret);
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
					value = Util.ReadString(ret, stringLength);
				}
				else if (valueType == 5)
				{
					int itemField = 0;
					int itemKey = 0;
					bool itemDone = false;
					int itemCount = Util.ReadByte(ret);
					log = log + GameData.GameText.GetString(311378) + fieldIndex + GameData.GameText.GetString(311384) + Convert.ToString(fieldIndex, 16) + GameData.GameText.GetString(311390) + key + GameData.GameText.GetString(311396) + itemCount + GameData.GameText.GetString(311416);
					for (int itemIndex = 0; itemIndex < itemCount; itemIndex++)
					{
						itemDone = false;
						itemField = 0;
						itemType = 0;
						log = log + GameData.GameText.GetString(311428) + ret.Position + GameData.GameText.GetString(311434) + itemIndex + GameData.GameText.GetString(311444);
						while (ret.Position < ret.Length && !itemDone)
						{
							head = 0;
							key = 0;
							itemType = 0;
							stringLength = 0;
							value = "";
							itemKey = 0;
							log = log + GameData.GameText.GetString(311456) + ret.Position + GameData.GameText.GetString(311462);
							head = Util.ReadByte(ret);
							ret.Seek(ret.Position + head, SeekOrigin.Begin);
							ret.Seek(ret.Position - 1, SeekOrigin.Begin);
							itemKey = Util.ReadByte(ret);
							itemType = Util.ReadByte(ret);
							if (itemType == 4)
							{
								stringLength = Util.ReadInt16(ret);
							}
							if (itemType == 1)
							{
								value = Util.ReadByte(ret).ToString();
							}
							else if (itemType == 2)
							{
								value = Util.ReadInt16(ret).ToString();
							}
							else if (itemType == 3)
							{
								value = Util.ReadInt32(ret).ToString();
							}
							else if (itemType == 4)
							{
								value = Util.ReadString(ret, stringLength);
							}
							else if (itemType == 5)
							{
								Util.ReadByte(ret);
							}
							if (itemType != 5)
							{
								log = log + GameData.GameText.GetString(311468) + itemField + GameData.GameText.GetString(311482) + Convert.ToString(itemField, 16) + GameData.GameText.GetString(311488) + Convert.ToString(itemKey, 16) + GameData.GameText.GetString(311494) + itemType + GameData.GameText.GetString(311518) + stringLength + GameData.GameText.GetString(311536) + value + GameData.GameText.GetString(311552);
							}
							// Only that first entry is kept. Later entries still advance the
							// stream and the log, and leave result unchanged.
							if (smode == 1 && fieldIndex == 1 && itemIndex == 0 && itemField == 0)
							{
								result = value;
							}
							itemField++;
							// In list field 1 an item ends at entry key 3; other list fields read
							// to the end of the stream.
							if (fieldIndex == 1 && itemKey == 3)
							{
								itemDone = true;
							}
						}
					}
				}
				if (valueType != 5)
				{
					log = log + GameData.GameText.GetString(311562) + fieldIndex + GameData.GameText.GetString(311568) + Convert.ToString(fieldIndex, 16) + GameData.GameText.GetString(311574) + key + GameData.GameText.GetString(311580) + head + GameData.GameText.GetString(311604) + key + GameData.GameText.GetString(311620) + valueType + GameData.GameText.GetString(311638) + stringLength + GameData.GameText.GetString(311656) + value + GameData.GameText.GetString(311672);
				}
				// Applies the same separator rule as the dongtai parser: a 1 or 2 is kept as the
				// next head, otherwise six bytes are skipped when enough remain.
				if (ret.Position < ret.Length)
				{
					number = Util.ReadByte(ret);
					if (number != 1 && number != 2 && ret.Position + 5 < ret.Length)
					{
						ret.Seek(ret.Position + 5, SeekOrigin.Begin);
					}
					else
					{
						ret.Seek(ret.Position - 1, SeekOrigin.Begin);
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

		/// <summary>
		/// Forwards with smode 0, which returns the decode log.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_friend_fish(MemoryStream ret)
		{
			return code_fx_friend_fish(ret, 0);
		}

		/// <summary>
		/// Decodes fish state. With smode 1, scalar fields 0 to 2 and 6 to 12 go to
		/// DataGameUser.House.Fish, and list entries go to friendlist rows by item index. Unlike
		/// the two parsers above it has no separator peek; it skips six bytes after fields 5 and 14
		/// instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_friend_fish(MemoryStream ret, int smode)
		{
			int number = 0;
			string log = "";
			string result = "";
			if (ret.Length < 1)
			{
				return "";
			}
			int head = 0;
			int key = 0;
			int valueType = 0;
			int itemType = 0;
			int stringLength = 0;
			string value = "";
			ret.Seek(6, SeekOrigin.Begin);
			for (int fieldIndex = 0; ret.Position < ret.Length; fieldIndex++)
			{
				head = 0;
				key = 0;
				valueType = 0;
				stringLength = 0;
				value = "";
				log = log + GameData.GameText.GetString(311682) + ret.Position + GameData.GameText.GetString(311688);
				head = Util.ReadByte(ret);
				switch (head)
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
					stringLength = Util.ReadInt16(ret);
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
					// The Int32 is widened to long before formatting, which gives the same decimal
					// text.
					long num = Util.ReadInt32(ret);
					value = num.ToString();
				}
				else if (valueType == 4)
				{
					value = Util.ReadString(ret, stringLength);
				}
				else if (valueType == 5)
				{
					int itemField = 0;
					int itemKey = 0;
					bool itemDone = false;
					int itemCount = Util.ReadByte(ret);
					log = log + GameData.GameText.GetString(311694) + ret.Position + GameData.GameText.GetString(311700) + fieldIndex + GameData.GameText.GetString(311708) + Convert.ToString(fieldIndex, 16) + GameData.GameText.GetString(311714) + key + GameData.GameText.GetString(311720) + itemCount + GameData.GameText.GetString(311740);
					for (int itemIndex = 0; itemIndex < itemCount; itemIndex++)
					{
						itemDone = false;
						itemField = 0;
						itemType = 0;
						log = log + GameData.GameText.GetString(311752) + ret.Position + GameData.GameText.GetString(311758) + itemIndex + GameData.GameText.GetString(311768);
						while (ret.Position < ret.Length && !itemDone)
						{
							head = 0;
							key = 0;
							itemType = 0;
							stringLength = 0;
							value = "";
							itemKey = 0;
							log = log + GameData.GameText.GetString(311780) + ret.Position + GameData.GameText.GetString(311786);
							head = Util.ReadByte(ret);
							ret.Seek(ret.Position + head, SeekOrigin.Begin);
							ret.Seek(ret.Position - 1, SeekOrigin.Begin);
							itemKey = Util.ReadByte(ret);
							itemType = Util.ReadByte(ret);
							if (itemType == 4)
							{
								stringLength = Util.ReadInt16(ret);
							}
							if (itemType == 1)
							{
								value = Util.ReadByte(ret).ToString();
							}
							else if (itemType == 2)
							{
								value = Util.ReadInt16(ret).ToString();
							}
							else if (itemType == 3)
							{
								long num = Util.ReadInt32(ret);
								value = num.ToString();
							}
							else if (itemType == 4)
							{
								value = Util.ReadString(ret, stringLength);
							}
							else if (itemType == 5)
							{
								Util.ReadByte(ret);
							}
							if (itemType != 5)
							{
								log = log + GameData.GameText.GetString(311792) + itemField + GameData.GameText.GetString(311804) + itemType + GameData.GameText.GetString(311824) + stringLength + GameData.GameText.GetString(311842) + value + GameData.GameText.GetString(311858);
							}
							// Here the column is chosen by entry key, not entry position. Keys 0
							// and 1 go to columns 0 and 1, keys 2 to 4 go to columns 3 to 5, and
							// column 2 is never written. This applies to every list field, since
							// fieldIndex is not checked, and also to type 5 entries with their
							// empty value.
							if (smode == 1)
							{
								switch (itemKey)
								{
								case 0:
									DataGameUser.Friend.friendlist[itemIndex, 0] = value;
									break;
								case 1:
									DataGameUser.Friend.friendlist[itemIndex, 1] = value;
									break;
								case 2:
									DataGameUser.Friend.friendlist[itemIndex, 3] = value;
									break;
								case 3:
									DataGameUser.Friend.friendlist[itemIndex, 4] = value;
									break;
								case 4:
									DataGameUser.Friend.friendlist[itemIndex, 5] = value;
									break;
								}
							}
							itemField++;
							// Only list field 16 has an end key: its items end at entry key 4, and
							// the row written is the item index, so item 3 fills row 3.
							if (fieldIndex == 16 && itemKey == 4)
							{
								itemDone = true;
							}
						}
					}
				}
				if (valueType != 5)
				{
					log = log + GameData.GameText.GetString(311868) + fieldIndex + GameData.GameText.GetString(311874) + Convert.ToString(fieldIndex, 16) + GameData.GameText.GetString(311880) + key + GameData.GameText.GetString(311886) + head + GameData.GameText.GetString(311910) + key + GameData.GameText.GetString(311926) + valueType + GameData.GameText.GetString(311944) + stringLength + GameData.GameText.GetString(311962) + value + GameData.GameText.GetString(311978);
				}
				if (smode == 1)
				{
					switch (fieldIndex)
					{
					case 0:
						int.TryParse(value, out number);
						DataGameUser.House.Fish.gold = number;
						break;
					case 1:
						int.TryParse(value, out number);
						DataGameUser.House.Fish.silver = number;
						break;
					case 2:
						int.TryParse(value, out number);
						DataGameUser.House.Fish.goldnum = number;
						break;
					case 6:
						int.TryParse(value, out number);
						DataGameUser.House.Fish.num = number;
						break;
					case 7:
						int.TryParse(value, out number);
						DataGameUser.House.Fish.nummax = number;
						break;
					case 8:
						int.TryParse(value, out number);
						DataGameUser.House.Fish.lasttime = number;
						break;
					case 9:
						int.TryParse(value, out number);
						DataGameUser.House.Fish.level = number;
						break;
					case 10:
						int.TryParse(value, out number);
						DataGameUser.House.Fish.exp = number;
						break;
					case 11:
						int.TryParse(value, out number);
						DataGameUser.House.Fish.expmax = number;
						break;
					case 12:
						int.TryParse(value, out number);
						// shouhuo is true only when the value parses to exactly 1; any other
						// number or a parse failure gives false.
						DataGameUser.House.Fish.shouhuo = number == 1;
						break;
					}
				}
				// Fields 5 and 14 are followed by six bytes that are skipped unread; every other
				// field goes straight into the next head byte.
				if (fieldIndex == 5)
				{
					ret.Seek(ret.Position + 6, SeekOrigin.Begin);
				}
				else if (fieldIndex == 14)
				{
					ret.Seek(ret.Position + 6, SeekOrigin.Begin);
				}
			}
			// result is never assigned here, so smode 1 returns an empty string and its output is
			// the written Fish and friendlist state.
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
		/// Forwards with smode 0, as the other one-argument overloads do.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_friend_haoyouzhuhe(MemoryStream ret)
		{
			return code_fx_friend_haoyouzhuhe(ret, 0);
		}
	}
}
