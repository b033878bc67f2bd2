using System;
using System.IO;
using System.Web;
using System.Runtime.CompilerServices;

namespace melnonia
{
	internal partial class TestFx
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_escort_select(MemoryStream ret, int smode)
		{
			string result = "";
			string result2 = "";
			int num = 0;
			// An empty stream returns an empty string. A stream of 6 bytes or fewer never enters
			// the loop.
			if (ret.Length < 1L)
			{
				return "";
			}
			ret.Seek(6L, SeekOrigin.Begin);
			for (int i = 0; ret.Position < ret.Length; i++)
			{
				result = result + "[" + ret.Position.ToString() + "]";
				// Tag kind 1 is followed by a one-byte id and kind 2 by a two-byte id. Any other
				// kind leaves num2 at 0.
				int j = Util.ReadByte(ret);
				int num2 = 0;
				switch (j)
				{
				case 1:
					num2 = Util.ReadByte(ret);
					break;
				case 2:
					num2 = Util.ReadInt16(ret);
					break;
				}
				// Value types are 1 for a byte, 2 for Int16, 3 for Int32, 4 for a string with an
				// Int16 length prefix and 5 for a structure list. Other types read no value bytes
				// and leave text empty.
				int num3 = Util.ReadByte(ret);
				int length = 0;
				if (num3 == 4)
				{
					length = Util.ReadInt16(ret);
				}
				string text = "";
				if (num3 == 1)
				{
					text = Util.ReadByte(ret).ToString();
				}
				else if (num3 == 2)
				{
					text = Util.ReadInt16(ret).ToString();
				}
				else if (num3 == 3)
				{
					text = Util.ReadInt32(ret).ToString();
				}
				else if (num3 == 4)
				{
					text = Util.ReadString(ret, length);
				}
				else if (num3 == 5)
				{
                    int num4 = 0;
                    int num5 = 0;
					bool flag2 = false;
					// A count of zero reads no elements.
					int num6 = Util.ReadByte(ret);
					result += ("-结构" + i.ToString() + "-" + Convert.ToString(i, 16) + "-类型" + num2.ToString() + "-" + num6.ToString() + ":\r\n");
					for (int k = 0; k < num6; k++)
					{
						flag2 = false;
						num4 = 0;
						result = result + " ->" + ret.Position.ToString() + "-" + k.ToString() + "\r\n";
						// Only fields 3, 10 and 11 check for a terminator. In any other list
						// the first element runs on to the end of the stream.
						while (!flag2 && ret.Position < ret.Length)
						{
							text = "";
							result = result + " [" + ret.Position.ToString() + "]";
							int num8 = Util.ReadByte(ret);
							// These two seeks land on the last byte of a span whose width was just
							// read, and that byte becomes the field id. With width 1 the id is the
							// next byte; with width 2 one byte is skipped. For example, a width of
							// 2 at offset 40 seeks to 43, steps back to 42 and reads the id there.
							ret.Seek(ret.Position + num8, SeekOrigin.Begin);
							ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
							num5 = Util.ReadByte(ret);
							int num7 = Util.ReadByte(ret);
							int length2 = 0;
							if (num7 == 4)
							{
								length2 = Util.ReadInt16(ret);
							}
							if (num7 == 1)
							{
								text = Util.ReadByte(ret).ToString();
							}
							else if (num7 == 2)
							{
								text = Util.ReadInt16(ret).ToString();
							}
							else if (num7 == 3)
							{
								text = Util.ReadInt32(ret).ToString();
							}
							else if (num7 == 4)
							{
								text = Util.ReadString(ret, length2);
							}
							else if (num7 == 5)
							{
								// A nested type 5 consumes only its count byte and is left out of
								// the dump.
								Util.ReadByte(ret).ToString();
							}
							if (num7 != 5)
							{
								result = result + " 索引" + num4.ToString() + "-" + Convert.ToString(num4, 16) + " 类型" + Convert.ToString(num5, 16) + "-" + num7.ToString() + " 长度" + length2.ToString() + "值" + text + "\r\n";
							}
							// Field 3 holds the friend list, and the k bound keeps writes inside
							// Friend_id. Inner positions 0, 1, 2, 3 and 5 map to id, name, level,
							// count and maximum. Position 4 is ignored.
							if (smode == 1 && i == 3 && k < DataGameUser.Escort.Friend_id.Length)
							{
								switch (num4)
								{
								case 0:
									DataGameUser.Escort.Friend_id[k] = text;
									break;
								case 1:
									DataGameUser.Escort.Friend_name[k] = text;
									break;
								case 2:
									// TryParse sets num to 0 when text is not a number, so an
									// unparsable value is stored as 0.
									int.TryParse(text, out num);
									DataGameUser.Escort.Friend_level[k] = num;
									break;
								case 3:
									int.TryParse(text, out num);
									DataGameUser.Escort.Friend_num[k] = num;
									break;
								case 5:
									int.TryParse(text, out num);
									DataGameUser.Escort.Friend_nummax[k] = num;
									break;
								}
							}
							num4++;
							// In fields 10 and 11 an element closes after the field whose id byte
							// is 5, once that field has been dumped. In field 3 it closes after
							// inner position 5.
							if ((i == 10 && num5 == 5) || (i == 3 && num4 > 5))
							{
								flag2 = true;
							}
							else
							{
								if (i == 11 && num5 == 5)
								{
									flag2 = true;
								}
							}
						}
					}
				}
				if (num3 != 5)
				{
					result = result + " 索引" + i.ToString() + "-" + Convert.ToString(i, 16) + " 类型" + num2.ToString() + "-" + j.ToString() + " " + num2.ToString() + "-" + num3.ToString() + " 长度" + length.ToString() + "值" + text + "\r\n";
				}
				// Field 0 is the cart level.
				if (smode == 1 && i == 0)
				{
					int.TryParse(text, out num);
					DataGameUser.Escort.Select_BiaocheLevel = num;
				}
				// Between top-level fields, a next byte other than 1 with more than five bytes
				// after it is skipped together with those five. Otherwise the step back leaves it
				// to be read as the next tag kind. For example, a 0 at offset 100 in a 200-byte
				// stream moves to 106.
				if (ret.Position < ret.Length)
				{
					if (Util.ReadByte(ret) != 1 && ret.Position + 5L < ret.Length)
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
				return result;
			}
			if (smode == 1)
			{
				return result2;
			}
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_escort_updatelevel(MemoryStream ret)
		{
			// Defaults to dump mode.
			return TestFx.code_fx_escort_updatelevel(ret, 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_escort_updatelevel(MemoryStream ret, int smode)
		{
			string result = "";
			string result2 = "";
			if (ret.Length < 1L)
			{
				return "";
			}
			ret.Seek(6L, SeekOrigin.Begin);
			for (int i = 0; ret.Position < ret.Length; i++)
			{
				result = result + "[" + ret.Position.ToString() + "]";
				int j = Util.ReadByte(ret);
				int num = 0;
				switch (j)
				{
				case 1:
					num = Util.ReadByte(ret);
					break;
				case 2:
					num = Util.ReadInt16(ret);
					break;
				}
				int num2 = Util.ReadByte(ret);
				int length = 0;
				if (num2 == 4)
				{
					length = Util.ReadInt16(ret);
				}
				string text = "";
				if (num2 == 1)
				{
					text = Util.ReadByte(ret).ToString();
				}
				else if (num2 == 2)
				{
					text = Util.ReadInt16(ret).ToString();
				}
				else if (num2 == 3)
				{
					text = Util.ReadInt32(ret).ToString();
				}
				else if (num2 == 4)
				{
					text = Util.ReadString(ret, length);
				}
				else
				{
					if (num2 == 5)
					{
						int num3 = 0;
						int num4 = 0;
						bool flag2 = false;
						int num5 = Util.ReadByte(ret);
						result += ("-结构" + i.ToString() + "-" + Convert.ToString(i, 16) + "-类型" + num.ToString() + "-" + num5.ToString() + ":\r\n");
						for (int k = 0; k < num5; k++)
						{
							flag2 = false;
							num3 = 0;
							result = result + " ->" + ret.Position.ToString() + "-" + k.ToString() + "\r\n";
							while (!flag2 && ret.Position < ret.Length)
							{
								text = "";
								result = result + " [" + ret.Position.ToString() + "]";
								int num6 = Util.ReadByte(ret);
								ret.Seek(ret.Position + num6, SeekOrigin.Begin);
								ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
								num4 = Util.ReadByte(ret);
								int num7 = Util.ReadByte(ret);
								int length2 = 0;
								if (num7 == 4)
								{
									length2 = Util.ReadInt16(ret);
								}
								if (num7 == 1)
								{
									text = Util.ReadByte(ret).ToString();
								}
								else if (num7 == 2)
								{
									text = Util.ReadInt16(ret).ToString();
								}
								else if (num7 == 3)
								{
									text = Util.ReadInt32(ret).ToString();
								}
								else if (num7 == 4)
								{
									text = Util.ReadString(ret, length2);
								}
								else if (num7 == 5)
								{
									Util.ReadByte(ret).ToString();
								}
								if (num7 != 5)
								{
									result = result + " 索引" + num3.ToString() + "-" + Convert.ToString(num3, 16) + " 类型" + Convert.ToString(num4, 16) + "-" + num7.ToString() + " 长度" + length2.ToString() + "值" + text + "\r\n";
								}
								if (smode == 1 && i == 4)
								{
									int num8 = num3;
									if (num8 != 0)
									{
										if (num8 == 2)
										{
											result2 += text;
										}
									}
									else
									{
										result2 += Util.ClearHTML(text);
									}
								}
								num3++;
								// An element of field 4 ends after the field whose id byte is 1.
								if (i == 4 && num4 == 1)
								{
									flag2 = true;
								}
							}
						}
					}
				}
				if (num2 != 5)
				{
					result = result + " 索引" + i.ToString() + "-" + Convert.ToString(i, 16) + " 类型" + num.ToString() + "-" + j.ToString() + " " + num.ToString() + "-" + num2.ToString() + " 长度" + length.ToString() + "值" + text + "\r\n";
				}
				if (ret.Position < ret.Length)
				{
					if (Util.ReadByte(ret) != 1 && ret.Position + 5L < ret.Length)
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
				return result;
			}
			if (smode == 1)
			{
				return result2;
			}
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_escort_yunbiao_reward(MemoryStream ret)
		{
			// Defaults to dump mode.
			return TestFx.code_fx_escort_yunbiao_reward(ret, 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_escort_yunbiao_reward(MemoryStream ret, int smode)
		{
			string result = "";
			string result2 = "";
			if (ret.Length < 1L)
			{
				return "";
			}
			ret.Seek(6L, SeekOrigin.Begin);
			for (int i = 0; ret.Position < ret.Length; i++)
			{
				result = result + "[" + ret.Position.ToString() + "]";
				int j = Util.ReadByte(ret);
				int num = 0;
				switch (j)
				{
				case 1:
					num = Util.ReadByte(ret);
					break;
				case 2:
					num = Util.ReadInt16(ret);
					break;
				}
				int num2 = Util.ReadByte(ret);
				int length = 0;
				if (num2 == 4)
				{
					length = Util.ReadInt16(ret);
				}
				string text = "";
				if (num2 == 1)
				{
                    byte b = Util.ReadByte(ret);
                    text = b.ToString();
				}
				else if (num2 == 2)
				{
					text = Util.ReadInt16(ret).ToString();
				}
				else if (num2 == 3)
				{
					text = Util.ReadInt32(ret).ToString();
				}
				else if (num2 == 4)
				{
					text = Util.ReadString(ret, length);
				}
				else
				{
					if (num2 == 5)
					{
						int num3 = 0;
						int num4 = 0;
						bool flag2 = false;
						int num5 = Util.ReadByte(ret);
						result += ("-结构" + i.ToString() + "-" + Convert.ToString(i, 16) + "-类型" + num.ToString() + "-" + num5.ToString() + ":\r\n");
						for (int k = 0; k < num5; k++)
						{
							flag2 = false;
							num3 = 0;
							result = result + " ->" + ret.Position.ToString() + "-" + k.ToString() + "\r\n";
							while (!flag2 && ret.Position < ret.Length)
							{
								text = "";
								result = result + " [" + ret.Position.ToString() + "]";
								int num6 = Util.ReadByte(ret);
								ret.Seek(ret.Position + num6, SeekOrigin.Begin);
								ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
								num4 = Util.ReadByte(ret);
								int num7 = Util.ReadByte(ret);
								int length2 = 0;
								if (num7 == 4)
								{
									length2 = Util.ReadInt16(ret);
								}
								if (num7 == 1)
								{
	                                byte b = Util.ReadByte(ret);
	                                text = b.ToString();
								}
								else if (num7 == 2)
								{
									text = Util.ReadInt16(ret).ToString();
								}
								else if (num7 == 3)
								{
									text = Util.ReadInt32(ret).ToString();
								}
								else if (num7 == 4)
								{
									text = Util.ReadString(ret, length2);
								}
								else if (num7 == 5)
								{
									byte b = Util.ReadByte(ret);
									b.ToString();
								}
								if (num7 != 5)
								{
									result = result + " 索引" + num3.ToString() + "-" + Convert.ToString(num3, 16) + " 类型" + Convert.ToString(num4, 16) + "-" + num7.ToString() + " 长度" + length2.ToString() + "值" + text + "\r\n";
								}
								if (smode == 1 && i == 3 && num3 == 0)
								{
									result2 = result2 + text + "star";
								}
								num3++;
								// An element of field 3 ends after the field whose id byte is 1.
								if (i == 3 && num4 == 1)
								{
									flag2 = true;
								}
							}
						}
					}
				}
				if (num2 != 5)
				{
					result = result + " 索引" + i.ToString() + "-" + Convert.ToString(i, 16) + " 类型" + num.ToString() + "-" + j.ToString() + " " + num.ToString() + "-" + num2.ToString() + " 长度" + length.ToString() + "值" + text + "\r\n";
				}
				if (ret.Position < ret.Length)
				{
					if (Util.ReadByte(ret) != 1 && ret.Position + 5L < ret.Length)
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
				return result;
			}
			if (smode == 1)
			{
				return result2;
			}
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_escort_yunbiao_start(MemoryStream ret)
		{
			// Defaults to dump mode.
			return TestFx.code_fx_escort_yunbiao_start(ret, 0);
		}
	}
}
