/*
 * Parses a byte stream of typed records into a readable log and, in mode 1, into the ranking
 * arrays under DataGameUser.WulinShenghui.MengzhuList. Each record has a header with a width byte,
 * an attribute and a type byte, followed by an integer, a length-prefixed string or a nested list
 * of rows. After parsing, the current user's row in those arrays decides which role's
 * action2quanxian flag is set. The xialv overload forwards to its two-argument form with mode 0.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace melnonia
{
	internal partial class TestFx
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_wulinshenghui_mengzhulist(MemoryStream ret, int smode)
		{
			string log = "";
			string output = "";
			// An empty stream returns at once, before any seek, so no arrays or flags are touched.
			if (ret.Length < 1L)
			{
				return "";
			}
			int length = 0;
			int attribute = 0;
			int dataType = 0;
			int itemType = 0;
			int dataLength = 0;
			string data = "";
			// Parsing begins at offset 6, and the six leading bytes are never read.
			ret.Seek(6L, SeekOrigin.Begin);
			int index = 0;
			while (ret.Position < ret.Length)
			{
				length = 0;
				attribute = 0;
				dataType = 0;
				dataLength = 0;
				data = string.Empty;
				log = log + "总字节数:" + ret.Position.ToString() + ",页是:";
				// The first header byte gives the attribute's width: 1 reads a byte, 2 reads a
				// 16-bit value, and any other value leaves attribute at 0.
				length = Util.ReadByte(ret);
				if (length == 1)
				{
					attribute = Util.ReadByte(ret);
				}
				else if (length == 2)
				{
					attribute = Util.ReadInt16(ret);
				}
				dataType = Util.ReadByte(ret);
				// Type 4 is a string whose 16-bit length precedes the text.
				if (dataType == 4)
				{
					dataLength = Util.ReadInt16(ret);
				}
				// Types 1, 2 and 3 read 8-, 16- and 32-bit integers and keep them as decimal text.
				if (dataType == 1)
				{
					data = Util.ReadByte(ret).ToString();
				}
				else if (dataType == 2)
				{
					data = Util.ReadInt16(ret).ToString();
				}
				else if (dataType == 3)
				{
					data = Util.ReadInt32(ret).ToString();
				}
				else if (dataType == 4)
				{
					data = Util.ReadString(ret, dataLength);
				}
				else if (dataType == 5)
				{
					int fieldIndex = 0;
					int lastByte = 0;
					bool rowEnd = false;
					// Type 5 is a list: one count byte, then that many rows, each a run of fields.
					int rankCount = Util.ReadByte(ret);
					log = log + ",属性id:" + index.ToString() + ",十六进制:" + Convert.ToString(index, 16) + ",属性类型:" + attribute.ToString() + ",排行数量:" + rankCount.ToString() + "\f\n";
					for (int rank = 0; rank < rankCount; rank++)
					{
						rowEnd = false;
						fieldIndex = 0;
						itemType = 0;
						log = log + "现在的位置:" + ret.Position.ToString() + ",排行#:" + rank.ToString() + "\f";
						// Only record 0 can end a row early, when a field's lastByte is 9; in any
						// other record the row runs to the end of the stream.
						while (!rowEnd && ret.Position < ret.Length)
						{
							length = 0;
							attribute = 0;
							itemType = 0;
							dataLength = 0;
							data = string.Empty;
							lastByte = 0;
							log = log + ",现在的位置:" + ret.Position.ToString();
							length = Util.ReadByte(ret);
							// Skips the field's header block and steps back one byte to read its
							// last byte: with length 3 read at p, the seek goes to p+4, back to
							// p+3, and after the read the position is p+4 again.
							ret.Seek(ret.Position + length, SeekOrigin.Begin);
							ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
							lastByte = Util.ReadByte(ret);
							itemType = Util.ReadByte(ret);
							if (itemType == 4)
							{
								dataLength = Util.ReadInt16(ret);
							}
							if (itemType == 1)
							{
								data = Util.ReadByte(ret).ToString();
							}
							else if (itemType == 2)
							{
								data = Util.ReadInt16(ret).ToString();
							}
							else if (itemType == 3)
							{
								data = Util.ReadInt32(ret).ToString();
							}
							else if (itemType == 4)
							{
								data = Util.ReadString(ret, dataLength);
							}
							else if (itemType == 5)
							{
								// A nested list's byte is read and discarded, so data stays empty
								// and nothing is logged for it.
								Util.ReadByte(ret).ToString();
							}
							if (itemType != 5)
							{
								log = log + ",属性数量:" + fieldIndex.ToString() + ",十六进制:" + Convert.ToString(fieldIndex, 16) + ",末字节是：" + Convert.ToString(lastByte, 16) + ",数据类型：" + itemType.ToString() + ",数据长度:" + dataLength.ToString() + ",数据:" + data + "\f\n";
							}
							// Stores only in mode 1, for record 0, and only while rank is below
							// the length of the id array.
							if (smode == 1 && index == 0 && rank < DataGameUser.WulinShenghui.MengzhuList.id.Length)
							{
								// fieldIndex counts every field in the row, so field 7 and any
								// past 9 are read but not stored.
								switch (fieldIndex)
								{
								case 0:
									DataGameUser.WulinShenghui.MengzhuList.top[rank] = data;
									break;
								case 1:
									DataGameUser.WulinShenghui.MengzhuList.id[rank] = data;
									break;
								case 2:
									DataGameUser.WulinShenghui.MengzhuList.name[rank] = data;
									break;
								case 3:
									DataGameUser.WulinShenghui.MengzhuList.zhanli[rank] = data;
									break;
								case 4:
									DataGameUser.WulinShenghui.MengzhuList.chenhao[rank] = data;
									break;
								case 5:
									DataGameUser.WulinShenghui.MengzhuList.jiachen[rank] = data;
									break;
								case 6:
									DataGameUser.WulinShenghui.MengzhuList.shangzhoushenwang[rank] = data;
									break;
								case 8:
									DataGameUser.WulinShenghui.MengzhuList.level[rank] = data;
									break;
								case 9:
									DataGameUser.WulinShenghui.MengzhuList.server[rank] = data;
									break;
								}
							}
							fieldIndex++;
							if (index == 0 && lastByte == 9)
							{
								rowEnd = true;
							}
						}
					}
				}
				if (dataType != 5)
				{
					log = log + ",位置:" + index.ToString() + ",十六进制:" + Convert.ToString(index, 16) + ",长度:" + length.ToString() + ",属性:" + attribute.ToString() + ",数据类型:" + dataType.ToString() + ",数据长度:" + dataLength.ToString() + ",数据:" + data + "\f\n";
				}
				if (ret.Position < ret.Length)
				{
					// Reads one byte ahead: 1 or 2, or fewer than six bytes left, steps back so
					// the byte is read again as the next width. Otherwise the byte and the five
					// after it are skipped.
					int next = Util.ReadByte(ret);
					if (next == 1 || next == 2 || (ret.Position + 5L >= ret.Length))
					{
						ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
					}
					else
					{
						ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
					}
				}
				index++;
			}
			bool found = false;
			for (int k = 0; k < DataGameUser.WulinShenghui.MengzhuList.id.Length; k++)
			{
				if (found)
				{
					break;
				}
				// A name match whose top is not 1 to 4 keeps the search going. The first match
				// with top 1 to 4 sets one role's flag and stops.
				if (DataGameUser.WulinShenghui.MengzhuList.name[k] == DataGameUser.Base.username)
				{
					int top = 0;
					// A top that fails to parse stays 0 and matches no case.
					int.TryParse(DataGameUser.WulinShenghui.MengzhuList.top[k], out top);
					switch (top)
					{
					case 1:
						DataGameUser.WulinShenghui.Shenren.action2quanxian = true;
						found = true;
						break;
					case 2:
						DataGameUser.WulinShenghui.Mengzhu.action2quanxian = true;
						found = true;
						break;
					case 3:
						DataGameUser.WulinShenghui.Tianwang.action2quanxian = true;
						found = true;
						break;
					case 4:
						DataGameUser.WulinShenghui.Hufa.action2quanxian = true;
						found = true;
						break;
					}
				}
			}
			// Mode 0 returns the log; mode 1 returns output, which no step here fills; any other
			// mode returns "".
			if (smode == 0)
			{
				return log;
			}
			if (smode == 1)
			{
				return output;
			}
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_xialv(MemoryStream ret)
		{
			return TestFx.code_fx_xialv(ret, 0);
		}
	}
}
