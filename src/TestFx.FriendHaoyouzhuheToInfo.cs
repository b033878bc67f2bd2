/*
 * Walks binary responses held in a MemoryStream field by field, after a six-byte prefix. It builds
 * a text trace of each field's offset, index, key and value, and in one mode copies selected
 * values into DataGameUser.Friend.Haoyouzhuhe. Each field is a width byte (1 or 2), then a key of
 * that width, a type byte and a value. Types 1, 2 and 3 are byte, Int16 and Int32, 4 is an Int16
 * length followed by a string, and 5 is a count of elements whose subfields run until a terminator
 * key. The three parsers share this layout but differ in where element scans end, what they return
 * and how they skip gaps between fields.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace melnonia
{
	internal partial class TestFx
	{
		/// <summary>
		/// With smode 0 this returns the trace text, and with smode 1 it fills name, exp, num and
		/// nummax and returns the last value read inside field 1. Any other smode parses the stream
		/// but returns empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_friend_haoyouzhuhe(MemoryStream ret, int smode)
		{
			string text = "";
			string text2 = "";
			int num14 = 0;
			// An empty stream returns empty for every smode. A stream of 1 to 6 bytes also yields
			// empty, because MemoryStream lets Seek pass the end and the loop below then never
			// runs.
			if (ret.Length < 1L)
			{
				return "";
			}
			int num = 0;
			int num2 = 0;
			int num3 = 0;
			int num4 = 0;
			int num5 = 0;
			string text3 = "";
			ret.Seek(6L, SeekOrigin.Begin);
			// num6 is the zero-based index of the top-level field, and it selects which fields
			// feed DataGameUser.
			int num6 = 0;
			while (ret.Position < ret.Length)
			{
				num = 0;
				num2 = 0;
				num3 = 0;
				num5 = 0;
				text3 = "";
				text = text + StringTable.Get(311988) + ret.Position + StringTable.Get(311994);
				num = Util.ReadByte(ret);
				// Any width other than 1 or 2 reads no key and leaves num2 at 0, so the next byte
				// is taken as the type.
				if (num == 1)
				{
					num2 = Util.ReadByte(ret);
				}
				else if (num == 2)
				{
					num2 = Util.ReadInt16(ret);
				}
				num3 = Util.ReadByte(ret);
				// For strings the Int16 length comes before the text, so it is read ahead of the
				// type switch.
				if (num3 == 4)
				{
					num5 = Util.ReadInt16(ret);
				}
				if (num3 == 1)
				{
					text3 = Util.ReadByte(ret).ToString();
				}
				else if (num3 == 2)
				{
					text3 = Util.ReadInt16(ret).ToString();
				}
				else if (num3 == 3)
				{
					text3 = Util.ReadInt32(ret).ToString();
				}
				else if (num3 == 4)
				{
					text3 = Util.ReadString(ret, num5);
				}
				else if (num3 == 5)
				{
					int num7 = 0;
					int num8 = 0;
					bool flag = false;
					int num9 = Util.ReadByte(ret);
					text = text + StringTable.Get(312000) + num6 + StringTable.Get(312006) + Convert.ToString(num6, 16) + StringTable.Get(312012) + num2 + StringTable.Get(312018) + num9 + StringTable.Get(312038);
					for (int num10 = 0; num10 < num9; num10++)
					{
						flag = false;
						num7 = 0;
						num4 = 0;
						text = text + StringTable.Get(312050) + ret.Position + StringTable.Get(312056) + num10 + StringTable.Get(312066);
						// An element ends only when field 1 reaches a subfield whose last key byte
						// is 4. In any other field this loop runs to the end of the stream, so the
						// element loop and the outer loop stop there too.
						while (!flag && ret.Position < ret.Length)
						{
							num = 0;
							num2 = 0;
							num4 = 0;
							num5 = 0;
							text3 = "";
							num8 = 0;
							text = text + StringTable.Get(312078) + ret.Position + StringTable.Get(312084);
							num = Util.ReadByte(ret);
							// Skipping num bytes and stepping back one leaves the position on the
							// key's last byte. With num 2 at offset p, the key sits at p+1 and
							// p+2, the seeks land on p+2, num8 takes that byte, and the type is
							// then read at p+3.
							ret.Seek(ret.Position + num, SeekOrigin.Begin);
							ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
							num8 = Util.ReadByte(ret);
							num4 = Util.ReadByte(ret);
							if (num4 == 4)
							{
								num5 = Util.ReadInt16(ret);
							}
							if (num4 == 1)
							{
								text3 = Util.ReadByte(ret).ToString();
							}
							else if (num4 == 2)
							{
								text3 = Util.ReadInt16(ret).ToString();
							}
							else if (num4 == 3)
							{
								text3 = Util.ReadInt32(ret).ToString();
							}
							else if (num4 == 4)
							{
								text3 = Util.ReadString(ret, num5);
							}
							else if (num4 == 5)
							{
								// A nested array consumes only its count byte, and the bytes after
								// it are read as further subfields of the same element.
								Util.ReadByte(ret).ToString();
							}
							if (num4 != 5)
							{
								text = text + StringTable.Get(312090) + num7 + StringTable.Get(312104) + Convert.ToString(num7, 16) + StringTable.Get(312110) + Convert.ToString(num8, 16) + StringTable.Get(312116) + num4 + StringTable.Get(312140) + num5 + StringTable.Get(312158) + text3 + StringTable.Get(312174);
							}
							// num7 counts subfields within an element, so subfield 1 fills name
							// and subfield 3 fills exp at element num10. text2 ends up as the last
							// value read anywhere in field 1.
							if (smode == 1 && num6 == 1)
							{
								if (num7 == 1)
								{
									DataGameUser.Friend.Haoyouzhuhe.name[num10] = text3;
								}
								else if (num7 == 3)
								{
									DataGameUser.Friend.Haoyouzhuhe.exp[num10] = text3;
								}
								text2 = text3;
							}
							num7++;
							if (num6 == 1 && num8 == 4)
							{
								flag = true;
							}
						}
					}
				}
				// Scalar fields get one trace entry here, while arrays were traced per element
				// above.
				if (num3 != 5)
				{
					text = text + StringTable.Get(312184) + num6 + StringTable.Get(312190) + Convert.ToString(num6, 16) + StringTable.Get(312196) + num2 + StringTable.Get(312202) + num + StringTable.Get(312226) + num2 + StringTable.Get(312242) + num3 + StringTable.Get(312260) + num5 + StringTable.Get(312278) + text3 + StringTable.Get(312294);
				}
				// Fields 2 and 3 are parsed into num and nummax. TryParse leaves 0 when text3 is
				// not numeric, including the empty text3 left by a type the switch does not
				// handle.
				if (smode == 1)
				{
					if (num6 == 2)
					{
						int.TryParse(text3, out num14);
						DataGameUser.Friend.Haoyouzhuhe.num = num14;
					}
					else if (num6 == 3)
					{
						int.TryParse(text3, out num14);
						DataGameUser.Friend.Haoyouzhuhe.nummax = num14;
					}
				}
				// A peeked byte other than 1 or 2 is treated as the start of a gap, and it plus
				// five more bytes are skipped when more than five bytes follow it. Otherwise the
				// peek is undone and that byte begins the next field.
				if (ret.Position < ret.Length)
				{
					num14 = Util.ReadByte(ret);
					if (num14 != 1 && num14 != 2 && ret.Position + 5L < ret.Length)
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
			if (smode == 0)
			{
				return text;
			}
			if (smode == 1)
			{
				return text2;
			}
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_friend_haoyouzhuhe_reward(MemoryStream ret)
		{
			// Uses smode 0, so the caller gets the trace text.
			return TestFx.code_fx_friend_haoyouzhuhe_reward(ret, 0);
		}

		/// <summary>
		/// Shares the layout and gap handling of code_fx_friend_haoyouzhuhe but writes nothing to
		/// DataGameUser. smode 1 returns only the first subfield of the first element in field 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_friend_haoyouzhuhe_reward(MemoryStream ret, int smode)
		{
			string text = "";
			string text2 = "";
			int num14 = 0;
			if (ret.Length < 1L)
			{
				return "";
			}
			int num = 0;
			int num2 = 0;
			int num3 = 0;
			int num4 = 0;
			int num5 = 0;
			string text3 = "";
			ret.Seek(6L, SeekOrigin.Begin);
			int num6 = 0;
			while (ret.Position < ret.Length)
			{
				num = 0;
				num2 = 0;
				num3 = 0;
				num5 = 0;
				text3 = "";
				text = text + StringTable.Get(312304) + ret.Position + StringTable.Get(312310);
				num = Util.ReadByte(ret);
				if (num == 1)
				{
					num2 = Util.ReadByte(ret);
				}
				else if (num == 2)
				{
					num2 = Util.ReadInt16(ret);
				}
				num3 = Util.ReadByte(ret);
				if (num3 == 4)
				{
					num5 = Util.ReadInt16(ret);
				}
				if (num3 == 1)
				{
					text3 = Util.ReadByte(ret).ToString();
				}
				else if (num3 == 2)
				{
					text3 = Util.ReadInt16(ret).ToString();
				}
				else if (num3 == 3)
				{
					text3 = Util.ReadInt32(ret).ToString();
				}
				else if (num3 == 4)
				{
					text3 = Util.ReadString(ret, num5);
				}
				else if (num3 == 5)
				{
					int num7 = 0;
					int num8 = 0;
					bool flag = false;
					int num9 = Util.ReadByte(ret);
					text = text + StringTable.Get(312316) + num6 + StringTable.Get(312322) + Convert.ToString(num6, 16) + StringTable.Get(312328) + num2 + StringTable.Get(312334) + num9 + StringTable.Get(312354);
					for (int num10 = 0; num10 < num9; num10++)
					{
						flag = false;
						num7 = 0;
						num4 = 0;
						text = text + StringTable.Get(312366) + ret.Position + StringTable.Get(312372) + num10 + StringTable.Get(312382);
						// Here the elements of field 1 end at a subfield whose last key byte is 3,
						// and elements of other fields run to the end of the stream.
						while (!flag && ret.Position < ret.Length)
						{
							num = 0;
							num2 = 0;
							num4 = 0;
							num5 = 0;
							text3 = "";
							num8 = 0;
							text = text + StringTable.Get(312394) + ret.Position + StringTable.Get(312400);
							num = Util.ReadByte(ret);
							ret.Seek(ret.Position + num, SeekOrigin.Begin);
							ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
							num8 = Util.ReadByte(ret);
							num4 = Util.ReadByte(ret);
							if (num4 == 4)
							{
								num5 = Util.ReadInt16(ret);
							}
							if (num4 == 1)
							{
								text3 = Util.ReadByte(ret).ToString();
							}
							else if (num4 == 2)
							{
								text3 = Util.ReadInt16(ret).ToString();
							}
							else if (num4 == 3)
							{
								text3 = Util.ReadInt32(ret).ToString();
							}
							else if (num4 == 4)
							{
								text3 = Util.ReadString(ret, num5);
							}
							else if (num4 == 5)
							{
								Util.ReadByte(ret).ToString();
							}
							if (num4 != 5)
							{
								text = text + StringTable.Get(312406) + num7 + StringTable.Get(312420) + Convert.ToString(num7, 16) + StringTable.Get(312426) + Convert.ToString(num8, 16) + StringTable.Get(312432) + num4 + StringTable.Get(312456) + num5 + StringTable.Get(312474) + text3 + StringTable.Get(312490);
							}
							// If field 1 is a scalar or has no elements, text2 stays empty and
							// smode 1 returns empty.
							if (smode == 1 && num6 == 1 && num10 == 0 && num7 == 0)
							{
								text2 = text3;
							}
							num7++;
							if (num6 == 1 && num8 == 3)
							{
								flag = true;
							}
						}
					}
				}
				if (num3 != 5)
				{
					text = text + StringTable.Get(312500) + num6 + StringTable.Get(312506) + Convert.ToString(num6, 16) + StringTable.Get(312512) + num2 + StringTable.Get(312518) + num + StringTable.Get(312542) + num2 + StringTable.Get(312558) + num3 + StringTable.Get(312576) + num5 + StringTable.Get(312594) + text3 + StringTable.Get(312610);
				}
				// Between fields the same rule applies: a peeked byte other than 1 or 2 starts a
				// six-byte skip when more than five bytes follow it.
				if (ret.Position < ret.Length)
				{
					num14 = Util.ReadByte(ret);
					if (num14 != 1 && num14 != 2 && ret.Position + 5L < ret.Length)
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
			if (smode == 0)
			{
				return text;
			}
			if (smode == 1)
			{
				return text2;
			}
			return "";
		}

		/// <summary>
		/// Returns only the trace, with no smode and no writes to shared state. Field 10 is skipped
		/// by searching ahead instead of being parsed, and fields 12, 27, 29 and 36 are each
		/// followed by a fixed six-byte skip rather than a peek.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_friend_info(MemoryStream ret)
		{
			string text = "";
			if (ret.Length < 1L)
			{
				return "";
			}
			int num8 = 0;
			int num = 0;
			int num2 = 0;
			int num3 = 0;
			int num4 = 0;
			int num5 = 0;
			string text2 = "";
			ret.Seek(6L, SeekOrigin.Begin);
			int num7 = 0;
			while (ret.Position < ret.Length)
			{
				num2 = 0;
				num3 = 0;
				num = 0;
				num5 = 0;
				text2 = "";
				text = text + StringTable.Get(312620) + ret.Position + StringTable.Get(312626);
				// At field index 10 a full copy of the buffer from ToArray is searched, from the
				// current position on, for the byte pair {1, 11}. The stream is then moved two
				// bytes before the returned index. An index of 1 or less leaves the position
				// unchanged, so field 11 is parsed from the same spot.
				if (num7 == 10)
				{
					text = text + StringTable.Get(312632) + num7 + StringTable.Get(312638) + Convert.ToString(num7, 16) + StringTable.Get(312644);
					num7++;
					byte[] array = new byte[2];
					array[0] = 1;
					array[1] = 11;
					byte[] array2 = array;
					num8 = Util.findIndex(ret.ToArray(), array2, (int)ret.Position, (int)ret.Length);
					if (num8 > 1)
					{
						ret.Seek(num8 - 2, SeekOrigin.Begin);
					}
					continue;
				}
				num2 = Util.ReadByte(ret);
				switch (num2)
				{
				case 1:
					num3 = Util.ReadByte(ret);
					break;
				case 2:
					num3 = Util.ReadInt16(ret);
					break;
				}
				num = Util.ReadByte(ret);
				if (num == 4)
				{
					num5 = Util.ReadInt16(ret);
				}
				if (num == 1)
				{
					text2 = Util.ReadByte(ret).ToString();
				}
				else if (num == 2)
				{
					text2 = Util.ReadInt16(ret).ToString();
				}
				else if (num == 3)
				{
					text2 = Util.ReadInt32(ret).ToString();
				}
				else if (num == 4)
				{
					text2 = Util.ReadString(ret, num5);
				}
				else if (num == 5)
				{
					int num10 = 0;
					int num11 = 0;
					bool flag = false;
					int num12 = Util.ReadByte(ret);
					text = text + StringTable.Get(312684) + ret.Position + StringTable.Get(312690) + num7 + StringTable.Get(312698) + Convert.ToString(num7, 16) + StringTable.Get(312704) + num3 + StringTable.Get(312710) + num12 + StringTable.Get(312730);
					for (int i = 0; i < num12; i++)
					{
						flag = false;
						num10 = 0;
						num4 = 0;
						text = text + StringTable.Get(312742) + ret.Position + StringTable.Get(312748) + i + StringTable.Get(312758);
						while (!flag && ret.Position < ret.Length)
						{
							num2 = 0;
							num3 = 0;
							num4 = 0;
							num5 = 0;
							text2 = "";
							num11 = 0;
							text = text + StringTable.Get(312770) + ret.Position + StringTable.Get(312776);
							num2 = Util.ReadByte(ret);
							ret.Seek(ret.Position + num2, SeekOrigin.Begin);
							ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
							num11 = Util.ReadByte(ret);
							num4 = Util.ReadByte(ret);
							if (num4 == 4)
							{
								num5 = Util.ReadInt16(ret);
							}
							if (num4 == 1)
							{
								text2 = Util.ReadByte(ret).ToString();
							}
							else if (num4 == 2)
							{
								text2 = Util.ReadInt16(ret).ToString();
							}
							else if (num4 == 3)
							{
								text2 = Util.ReadInt32(ret).ToString();
							}
							else if (num4 == 4)
							{
								text2 = Util.ReadString(ret, num5);
							}
							// Unlike the other two parsers, a nested type 5 reads no count byte
							// here, so its bytes are taken as the next subfield.
							if (num4 != 5)
							{
								text = text + StringTable.Get(312782) + num10 + StringTable.Get(312794) + num4 + StringTable.Get(312814) + num5 + StringTable.Get(312832) + text2 + StringTable.Get(312848);
							}
							num10++;
							// Elements end only in field 1, at a subfield whose last key byte is
							// 7.
							if (num7 == 1 && num11 == 7)
							{
								flag = true;
							}
						}
					}
				}
				if (num != 5)
				{
					text = text + StringTable.Get(312858) + num7 + StringTable.Get(312864) + Convert.ToString(num7, 16) + StringTable.Get(312870) + num3 + StringTable.Get(312876) + num2 + StringTable.Get(312900) + num3 + StringTable.Get(312916) + num + StringTable.Get(312934) + num5 + StringTable.Get(312952) + text2 + StringTable.Get(312968);
				}
				// After these field indices six bytes are skipped without checking that they
				// exist. If fewer remain, the position passes the end and the loop stops.
				if (num7 == 12)
				{
					ret.Seek(ret.Position + 6L, SeekOrigin.Begin);
				}
				else if (num7 == 27)
				{
					ret.Seek(ret.Position + 6L, SeekOrigin.Begin);
				}
				else if (num7 == 29)
				{
					ret.Seek(ret.Position + 6L, SeekOrigin.Begin);
				}
				else if (num7 == 36)
				{
					ret.Seek(ret.Position + 6L, SeekOrigin.Begin);
				}
				num7++;
			}
			return text;
		}
	}
}
