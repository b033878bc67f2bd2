/*
 * Parses a binary reply of tagged fields and either renders it as a diagnostic text dump or copies
 * its values into game state. Each of the three parsers seeks to offset 6, then reads top-level
 * fields in order while a counter `index` names each field by position, not by its key. A field is
 * a key-length byte, a 1- or 2-byte key, a type byte and a value: types 1 to 3 are integers of 1,
 * 2 or 4 bytes, type 4 is a 16-bit-length-prefixed string, and type 5 is a counted list of
 * sub-field runs. The parsers differ only in which list entries they terminate, which fields are
 * followed by 6 skipped bytes, and what `smode` 1 does.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace melnonia
{
	internal partial class TestFx
	{
		/// <summary>
		/// Decodes the reply for the house state. With `smode` 0 it returns the text dump. With
		/// `smode` 1 it writes fields into `DataGameUser.House.Yanyi`, recomputes `oknum` and
		/// returns `str_temp`, which this method never assigns. Any other `smode`, or an empty
		/// stream, returns "".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_yanyi(MemoryStream ret, int smode)
		{
			// Holds each parsed integer. A failed `int.TryParse` also sets it, to 0.
			int value = 0;
			string result = "";
			string str_temp = "";
			// A stream of 1 to 6 bytes passes this check, but after the seek to 6 the loop never
			// runs, so mode 0 returns an empty dump.
			if (ret.Length >= 1L)
			{
				int keyLen = 0;
				int key = 0;
				int valueType = 0;
				int subType = 0;
				int strLen = 0;
				string str = "";
				// The first 6 bytes are a header that is never read. Position is reset here, so
				// callers need not rewind the stream.
				ret.Seek(6L, SeekOrigin.Begin);
				// Counts top-level fields. The `smode` 1 switch maps positions to properties, so
				// inserting or dropping a field in the reply shifts every later assignment.
				int index = 0;
				while (ret.Position < ret.Length)
				{
					keyLen = 0;
					key = 0;
					valueType = 0;
					strLen = 0;
					str = "";
					// Each field's dump starts with its byte offset in the stream.
					result = result + GameData.GameText.GetString(321160) + ret.Position.ToString() + GameData.GameText.GetString(321166);
					// Key lengths other than 1 or 2 consume no key bytes, and `key` stays 0.
					keyLen = Util.ReadByte(ret);
					switch (keyLen)
					{
						case 1:
							key = Util.ReadByte(ret);
							break;
						case 2:
							key = Util.ReadInt16(ret);
							break;
					}
					valueType = Util.ReadByte(ret);
					// The string length precedes the string data, so it must be read before the
					// value dispatch below.
					if (valueType == 4)
					{
						strLen = Util.ReadInt16(ret);
					}
					if (valueType == 1)
					{
						str = Util.ReadByte(ret).ToString();
					}
					else if (valueType == 2)
					{
						str = Util.ReadInt16(ret).ToString();
					}
					else if (valueType == 3)
					{
						str = Util.ReadInt32(ret).ToString();
					}
					else if (valueType == 4)
					{
						str = Util.ReadString(ret, strLen);
					}
					else if (valueType == 5)
					{
						int subIndex = 0;
						int subKey = 0;
						bool done = false;
						// The entry count is a single byte, so a list holds at most 255 entries.
						int count = Util.ReadByte(ret);
						result = string.Concat(new string[]
						{
							result,
							GameData.GameText.GetString(321172),
							index.ToString(),
							GameData.GameText.GetString(321178),
							Convert.ToString(index, 16),
							GameData.GameText.GetString(321184),
							key.ToString(),
							GameData.GameText.GetString(321190),
							count.ToString(),
							GameData.GameText.GetString(321210)
						});
						for (int i = 0; i < count; i++)
						{
							done = false;
							subIndex = 0;
							subType = 0;
							result = string.Concat(new string[]
							{
								result,
								GameData.GameText.GetString(321222),
								ret.Position.ToString(),
								GameData.GameText.GetString(321228),
								i.ToString(),
								GameData.GameText.GetString(321238)
							});
							// Sub-fields belong to the current entry until a terminator key
							// matches. In this method only field 4 with subKey 1 ends an entry.
							// Without a match, the loop reads to the end of the stream and the
							// outer loop then stops as well.
							while (!done && ret.Position < ret.Length)
							{
								keyLen = 0;
								key = 0;
								subType = 0;
								strLen = 0;
								str = "";
								subKey = 0;
								result = result + GameData.GameText.GetString(321250) + ret.Position.ToString() + GameData.GameText.GetString(321256);
								keyLen = Util.ReadByte(ret);
								// Skips the key and then steps back one byte, so that `subKey` is
								// its last byte. Example: with keyLen 2 at position p, the key
								// occupies p+1 and p+2; this lands on p+2, and the read leaves the
								// position at p+3.
								ret.Seek(ret.Position + keyLen, SeekOrigin.Begin);
								ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
								subKey = Util.ReadByte(ret);
								subType = Util.ReadByte(ret);
								if (subType == 4)
								{
									strLen = Util.ReadInt16(ret);
								}
								if (subType == 1)
								{
									str = Util.ReadByte(ret).ToString();
								}
								else if (subType == 2)
								{
									str = Util.ReadInt16(ret).ToString();
								}
								else if (subType == 3)
								{
									str = Util.ReadInt32(ret).ToString();
								}
								else if (subType == 4)
								{
									str = Util.ReadString(ret, strLen);
								}
								// A nested list (subType 5) is not descended into: no count or
								// body is read and nothing is dumped for it.
								if (subType != 5)
								{
									result = string.Concat(new string[]
									{
										result,
										GameData.GameText.GetString(321262),
										subIndex.ToString(),
										GameData.GameText.GetString(321274),
										subType.ToString(),
										GameData.GameText.GetString(321294),
										strLen.ToString(),
										GameData.GameText.GetString(321312),
										str,
										GameData.GameText.GetString(321328)
									});
								}
								subIndex++;
								// `subIndex` only numbers lines in the dump. It resets for each
								// list entry.
								if (index == 4 && subKey == 1)
								{
									done = true;
								}
							}
						}
					}
					// List fields were already dumped with their count above, so only scalar
					// fields get the full key/type/length/value line.
					if (valueType != 5)
					{
						result = string.Concat(new string[]
						{
							result,
							GameData.GameText.GetString(321338),
							index.ToString(),
							GameData.GameText.GetString(321344),
							Convert.ToString(index, 16),
							GameData.GameText.GetString(321350),
							key.ToString(),
							GameData.GameText.GetString(321356),
							keyLen.ToString(),
							GameData.GameText.GetString(321380),
							key.ToString(),
							GameData.GameText.GetString(321396),
							valueType.ToString(),
							GameData.GameText.GetString(321414),
							strLen.ToString(),
							GameData.GameText.GetString(321432),
							str,
							GameData.GameText.GetString(321448)
						});
					}
					// Positions 3 and 9, and any beyond 10, are parsed but not stored. If field 4
					// is a list, `str` holds whatever value the last sub-field read left, since it
					// is reset on every sub-field.
					if (smode == 1)
					{
						switch (index)
						{
							case 0:
								// An unparsable or empty `str`, e.g. a string field, stores 0.
								int.TryParse(str, out value);
								DataGameUser.House.Yanyi.nummax = value;
								break;
							case 1:
								int.TryParse(str, out value);
								DataGameUser.House.Yanyi.num = value;
								break;
							case 2:
								int.TryParse(str, out value);
								DataGameUser.House.Yanyi.lasttime = value;
								break;
							case 4:
								DataGameUser.House.Yanyi.revalue = str;
								break;
							case 5:
								int.TryParse(str, out value);
								DataGameUser.House.Yanyi.lasttimeRed = value;
								break;
							case 6:
								int.TryParse(str, out value);
								DataGameUser.House.Yanyi.jiangli = value;
								break;
							case 7:
								// `isStart` is true only when the text exactly equals that game
								// string.
								DataGameUser.House.Yanyi.isStart = (str == GameData.GameText.GetString(321458));
								break;
							case 8:
								int.TryParse(str, out value);
								DataGameUser.House.Yanyi.xinqin = value;
								break;
							case 10:
								DataGameUser.House.Yanyi.xinqinStr = str;
								break;
						}
					}
					index++;
				}
				// `oknum` is rebuilt from scratch on every mode-1 call, and stays 0 when `isStart`
				// is false.
				if (smode == 1)
				{
					DataGameUser.House.Yanyi.oknum = 0;
					bool isStart = DataGameUser.House.Yanyi.isStart;
					if (isStart)
					{
						string revalue = DataGameUser.House.Yanyi.revalue;
						char[] separator = new char[]
						{
							'|'
						};
						// Counts the '|'-separated parts of `revalue` equal to `xinqin` as text.
						// Example: revalue "3|5|3" with xinqin 3 gives oknum 2. An empty `revalue`
						// yields one empty part, which never matches a number.
						string[] parts = revalue.Split(separator);
						for (int i = 0; i < parts.Length; i++)
						{
							string part = parts[i];
							if (part == DataGameUser.House.Yanyi.xinqin.ToString())
							{
								DataGameUser.House.Yanyi.oknum++;
							}
						}
					}
				}
				if (smode == 0)
				{
					return result;
				}
				if (smode == 1)
				{
					return str_temp;
				}
			}
			return "";
		}

		/// <summary>
		/// Convenience overload that always returns the text dump.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_yanyi_jiangli(MemoryStream ret)
		{
			return TestFx.code_fx_house_yanyi_jiangli(ret, 0);
		}

		/// <summary>
		/// Decodes the reward reply using the same field layout. With `smode` 1 it returns one
		/// captured string and leaves game state untouched.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_yanyi_jiangli(MemoryStream ret, int smode)
		{
			string result = "";
			string str_temp = "";
			if (ret.Length >= 1L)
			{
				int keyLen = 0;
				int key = 0;
				int valueType = 0;
				int subType = 0;
				int strLen = 0;
				string str = "";
				ret.Seek(6L, SeekOrigin.Begin);
				int index = 0;
				while (ret.Position < ret.Length)
				{
					keyLen = 0;
					key = 0;
					valueType = 0;
					strLen = 0;
					str = "";
					result = result + GameData.GameText.GetString(321464) + ret.Position.ToString() + GameData.GameText.GetString(321470);
					keyLen = Util.ReadByte(ret);
					switch (keyLen)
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
						strLen = Util.ReadInt16(ret);
					}
					if (valueType == 1)
					{
						str = Util.ReadByte(ret).ToString();
					}
					else if (valueType == 2)
					{
						str = Util.ReadInt16(ret).ToString();
					}
					else if (valueType == 3)
					{
						str = Util.ReadInt32(ret).ToString();
					}
					else if (valueType == 4)
					{
						str = Util.ReadString(ret, strLen);
					}
					else if (valueType == 5)
					{
						int subIndex = 0;
						int subKey = 0;
						bool done = false;
						int count = Util.ReadByte(ret);
						result = string.Concat(new string[]
						{
							result,
							GameData.GameText.GetString(321476),
							index.ToString(),
							GameData.GameText.GetString(321482),
							Convert.ToString(index, 16),
							GameData.GameText.GetString(321488),
							key.ToString(),
							GameData.GameText.GetString(321494),
							count.ToString(),
							GameData.GameText.GetString(321514)
						});
						for (int i = 0; i < count; i++)
						{
							done = false;
							subIndex = 0;
							subType = 0;
							result = string.Concat(new string[]
							{
								result,
								GameData.GameText.GetString(321526),
								ret.Position.ToString(),
								GameData.GameText.GetString(321532),
								i.ToString(),
								GameData.GameText.GetString(321542)
							});
							while (!done && ret.Position < ret.Length)
							{
								keyLen = 0;
								key = 0;
								subType = 0;
								strLen = 0;
								str = "";
								subKey = 0;
								result = result + GameData.GameText.GetString(321554) + ret.Position.ToString() + GameData.GameText.GetString(321560);
								keyLen = Util.ReadByte(ret);
								ret.Seek(ret.Position + keyLen, SeekOrigin.Begin);
								ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
								subKey = Util.ReadByte(ret);
								subType = Util.ReadByte(ret);
								if (subType == 4)
								{
									strLen = Util.ReadInt16(ret);
								}
								if (subType == 1)
								{
									str = Util.ReadByte(ret).ToString();
								}
								else if (subType == 2)
								{
									str = Util.ReadInt16(ret).ToString();
								}
								else if (subType == 3)
								{
									str = Util.ReadInt32(ret).ToString();
								}
								else if (subType == 4)
								{
									str = Util.ReadString(ret, strLen);
								}
								if (subType != 5)
								{
									result = string.Concat(new string[]
									{
										result,
										GameData.GameText.GetString(321566),
										subIndex.ToString(),
										GameData.GameText.GetString(321578),
										subType.ToString(),
										GameData.GameText.GetString(321598),
										strLen.ToString(),
										GameData.GameText.GetString(321616),
										str,
										GameData.GameText.GetString(321632)
									});
								}
								// Captures the first sub-field of a list entry in field 3 when its
								// key byte is 0. Because `subIndex` restarts per entry, a later
								// entry overwrites an earlier capture; if nothing matches, "" is
								// returned.
								if (smode == 1 && index == 3 && subIndex == 0 && subKey == 0)
								{
									str_temp = str;
								}
								subIndex++;
								// Each list field has its own end marker: field 3 ends entries at
								// subKey 1, field 5 at subKey 5 and field 6 at subKey 1. A list in
								// any other position runs to the end of the stream.
								if (index == 3 && subKey == 1)
								{
									done = true;
								}
								else if (index == 5 && subKey == 5)
								{
									done = true;
								}
								else if (index == 6 && subKey == 1)
								{
									done = true;
								}
							}
						}
					}
					if (valueType != 5)
					{
						result = string.Concat(new string[]
						{
							result,
							GameData.GameText.GetString(321642),
							index.ToString(),
							GameData.GameText.GetString(321648),
							Convert.ToString(index, 16),
							GameData.GameText.GetString(321654),
							key.ToString(),
							GameData.GameText.GetString(321660),
							keyLen.ToString(),
							GameData.GameText.GetString(321684),
							key.ToString(),
							GameData.GameText.GetString(321700),
							valueType.ToString(),
							GameData.GameText.GetString(321718),
							strLen.ToString(),
							GameData.GameText.GetString(321736),
							str,
							GameData.GameText.GetString(321752)
						});
					}
					// Fields 0, 1 and 4 are each followed by 6 bytes that are skipped unread.
					// These skips keep the position-based `index` aligned with the next field.
					if (index == 0)
					{
						ret.Seek(ret.Position + 6L, SeekOrigin.Begin);
					}
					else if (index == 1)
					{
						ret.Seek(ret.Position + 6L, SeekOrigin.Begin);
					}
					else if (index == 4)
					{
						ret.Seek(ret.Position + 6L, SeekOrigin.Begin);
					}
					index++;
				}
				if (smode == 0)
				{
					return result;
				}
				if (smode == 1)
				{
					return str_temp;
				}
			}
			return "";
		}

		/// <summary>
		/// Convenience overload that always returns the text dump of the start reply.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_yanyi_start(MemoryStream ret)
		{
			return TestFx.code_fx_house_yanyi_start(ret, 0);
		}

		/// <summary>
		/// Decodes the start reply in the same layout. `str_temp` is never assigned, so `smode` 1
		/// always returns "" and only `smode` 0 yields output.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_house_yanyi_start(MemoryStream ret, int smode)
		{
			string result = "";
			string str_temp = "";
			if (ret.Length >= 1L)
			{
				int keyLen = 0;
				int key = 0;
				int valueType = 0;
				int subType = 0;
				int strLen = 0;
				string str = "";
				ret.Seek(6L, SeekOrigin.Begin);
				int index = 0;
				while (ret.Position < ret.Length)
				{
					keyLen = 0;
					key = 0;
					valueType = 0;
					strLen = 0;
					str = "";
					result = result + GameData.GameText.GetString(321762) + ret.Position.ToString() + GameData.GameText.GetString(321768);
					keyLen = Util.ReadByte(ret);
					switch (keyLen)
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
						strLen = Util.ReadInt16(ret);
					}
					if (valueType == 1)
					{
						str = Util.ReadByte(ret).ToString();
					}
					else if (valueType == 2)
					{
						str = Util.ReadInt16(ret).ToString();
					}
					else if (valueType == 3)
					{
						str = Util.ReadInt32(ret).ToString();
					}
					else if (valueType == 4)
					{
						str = Util.ReadString(ret, strLen);
					}
					else if (valueType == 5)
					{
						int subIndex = 0;
						int subKey = 0;
						bool done = false;
						int count = Util.ReadByte(ret);
						result = string.Concat(new string[]
						{
							result,
							GameData.GameText.GetString(321774),
							index.ToString(),
							GameData.GameText.GetString(321780),
							Convert.ToString(index, 16),
							GameData.GameText.GetString(321786),
							key.ToString(),
							GameData.GameText.GetString(321792),
							count.ToString(),
							GameData.GameText.GetString(321812)
						});
						for (int i = 0; i < count; i++)
						{
							done = false;
							subIndex = 0;
							subType = 0;
							result = string.Concat(new string[]
							{
								result,
								GameData.GameText.GetString(321824),
								ret.Position.ToString(),
								GameData.GameText.GetString(321830),
								i.ToString(),
								GameData.GameText.GetString(321840)
							});
							while (!done && ret.Position < ret.Length)
							{
								keyLen = 0;
								key = 0;
								subType = 0;
								strLen = 0;
								str = "";
								subKey = 0;
								result = result + GameData.GameText.GetString(321852) + ret.Position.ToString() + GameData.GameText.GetString(321858);
								keyLen = Util.ReadByte(ret);
								ret.Seek(ret.Position + keyLen, SeekOrigin.Begin);
								ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
								subKey = Util.ReadByte(ret);
								subType = Util.ReadByte(ret);
								if (subType == 4)
								{
									strLen = Util.ReadInt16(ret);
								}
								if (subType == 1)
								{
									str = Util.ReadByte(ret).ToString();
								}
								else if (subType == 2)
								{
									str = Util.ReadInt16(ret).ToString();
								}
								else if (subType == 3)
								{
									str = Util.ReadInt32(ret).ToString();
								}
								else if (subType == 4)
								{
									str = Util.ReadString(ret, strLen);
								}
								if (subType != 5)
								{
									result = string.Concat(new string[]
									{
										result,
										GameData.GameText.GetString(321864),
										subIndex.ToString(),
										GameData.GameText.GetString(321876),
										subType.ToString(),
										GameData.GameText.GetString(321896),
										strLen.ToString(),
										GameData.GameText.GetString(321914),
										str,
										GameData.GameText.GetString(321930)
									});
								}
								subIndex++;
								// Only a list in field 4 has an end marker, subKey 1.
								if (index == 4 && subKey == 1)
								{
									done = true;
								}
							}
						}
					}
					if (valueType != 5)
					{
						result = string.Concat(new string[]
						{
							result,
							GameData.GameText.GetString(321940),
							index.ToString(),
							GameData.GameText.GetString(321946),
							Convert.ToString(index, 16),
							GameData.GameText.GetString(321952),
							key.ToString(),
							GameData.GameText.GetString(321958),
							keyLen.ToString(),
							GameData.GameText.GetString(321982),
							key.ToString(),
							GameData.GameText.GetString(321998),
							valueType.ToString(),
							GameData.GameText.GetString(322016),
							strLen.ToString(),
							GameData.GameText.GetString(322034),
							str,
							GameData.GameText.GetString(322050)
						});
					}
					// Here the 6-byte gaps follow fields 0, 2 and 5, unlike the reward reply.
					if (index == 0)
					{
						ret.Seek(ret.Position + 6L, SeekOrigin.Begin);
					}
					else if (index == 2)
					{
						ret.Seek(ret.Position + 6L, SeekOrigin.Begin);
					}
					else if (index == 5)
					{
						ret.Seek(ret.Position + 6L, SeekOrigin.Begin);
					}
					index++;
				}
				if (smode == 0)
				{
					return result;
				}
				if (smode == 1)
				{
					return str_temp;
				}
			}
			return "";
		}

		/// <summary>
		/// Forwards to the two-argument overload with `smode` 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_huayuan_puyi(MemoryStream ret)
		{
			return TestFx.code_fx_huayuan_puyi(ret, 0);
		}
	}
}
