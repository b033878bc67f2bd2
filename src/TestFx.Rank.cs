/*
 * Parses a binary ranking reply held in a MemoryStream into the static DataGameUser.Rank tables
 * and, for smode 0, returns a bracketed text trace of every value read. After skipping 6 bytes,
 * the stream is read as a run of top-level items. Each item has a width byte, an optional count, a
 * type tag and a value. The item index t sets its role: t==1 carries the page count and t==2 a
 * type-5 list of records. Each record is a run of tagged fields whose position i picks the table
 * column, and sclass and sclass2 pick the table. All reads go through the Util read helpers on the
 * one shared stream, so the order of reads is the wire layout.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace melnonia
{
	partial class TestFx
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string code_fx_rank(MemoryStream ret,string sclass, string sclass2, int smode, int page)
		{
			if(true) { 
				// retData collects the trace text, growing by concatenation on every item and
				// field; it is returned only when smode is 0.
				string retData = "";
				// retFen is what smode 1 returns; nothing in this method assigns it, so that mode
				// yields an empty string and callers read the parsed tables instead.
				string retFen = "";
				// n is scratch with three uses: the field type tag inside records, the parsed page
				// count, and the byte peeked after each item.
				int n = 0;
				// An empty stream skips parsing entirely. A stream of 1 to 6 bytes also parses
				// nothing, because the loop starts at offset 6 and its position check fails at
				// once.
				if(ret.Length>=1)
				{
					int l = 0;
					int l2 = 0;
					int n2 = 0;
					int n3 = 0;
					int n4 = 0;
					string s2 = "";
					// Absolute seek past a 6-byte prefix that this method never reads.
					ret.Seek(6,SeekOrigin.Begin);
					// t is the zero-based index of the top-level item; only t==1 (page count) and
					// t==2 (record list) feed the tables, while other items only reach the trace.
					int t = 0;
					while(ret.Position < ret.Length)
					{
						// Per-item resets, so a value, count or string from the previous item
						// cannot leak into this item's trace or page-count parse.
						l = 0;
						l2 = 0;
						n2 = 0;
						n4 = 0;
						s2 = "";
						retData += "kaishi_1[start:"+ret.Position.ToString()+":end]";
						// l is a width byte: 1 reads a one-byte l2 and 2 reads a two-byte l2. Any
						// other value reads nothing and leaves l2 at 0, so the next byte is taken
						// as the type tag.
						l = Util.ReadByte(ret);
						switch(l)
						{
							case 1:
								l2 = Util.ReadByte(ret);
								break;
							case 2:
								l2 = Util.ReadInt16(ret);
								break;
						}
						// n2 is the value's type tag. Tags 1, 2 and 3 give a byte, Int16 or Int32
						// rendered as decimal text, 4 gives a string, and 5 starts a record list.
						// Any other tag reads no value and leaves s2 empty.
						n2 = Util.ReadByte(ret);
						if(n2==4)
						{
							// For tag 4 the Int16 length precedes the text, so it must be read
							// before the value chain below; for example, a length of 5 makes
							// Util.ReadString take the next 5 bytes.
							n4 = Util.ReadInt16(ret);
						}
						if(n2==1)
						{
							s2 = Util.ReadByte(ret).ToString();
						}else if(n2==2)
						{
							s2 = Util.ReadInt16(ret).ToString();
						}else if(n2==3)
						{
							s2 = Util.ReadInt32(ret).ToString();
						}else if(n2==4)
						{
							s2 = Util.ReadString(ret,n4);
						}
						// i is the zero-based field index inside one record; the column a value
						// lands in depends only on this position, not on the field's tag.
						int i = 0;
						int n5;
						// A type-5 item holds the record list. Its count is a single byte, so one
						// list carries at most 255 records, and a count of 0 reads nothing more
						// for this item.
						if(n2==5)
						{
							i = 0;
							n3 = 0;
							bool isQuit = false;
							n5 = Util.ReadByte(ret);
							// Trace header for the list: item index in decimal and hex, the l2
							// count and the record count.
							retData = retData + "n1["+t.ToString()+":"+Convert.ToString(t, 16)+"]n2["+l2.ToString()+"]c["+n5.ToString()+"]";
							for(int c=0; c<n5; c++)
							{
								isQuit = false;
								// Per-record reset: the field index restarts at 0 and isQuit is
								// cleared, so each record reads fields until its own end marker.
								i = 0;
								n = 0;
							
								retData = retData + "记录["+ret.Position+"]i["+c+"]";
								// Running out of stream also ends a record. If no end marker ever
								// matches (t is not 2, or sclass is not banghui, bangzhan, rank or
								// mizhen), the first record consumes the rest of the stream and
								// the remaining records read nothing.
								while(!isQuit && ret.Position < ret.Length)
								{
									l = 0;
									l2 = 0;
									n = 0;
									n4 = 0;
									s2 = "";
									n3 = 0;
									retData += "[start:"+ret.Position.ToString()+":end]";
									// Each field opens with a length byte l. The two seeks move
									// forward l-1 bytes net, landing on the last byte of that
									// span, which is read as the marker n3. For example, l=3 at
									// offset 10 leaves the position at 11; the seeks go to 14 and
									// back to 13, so n3 comes from offset 13 and offsets 11 and 12
									// are skipped. With l=0 the net move is back one, so n3
									// rereads the length byte itself.
									l = Util.ReadByte(ret);
									ret.Seek(ret.Position+l, SeekOrigin.Begin);
									ret.Seek(ret.Position-1, SeekOrigin.Begin);
							
									n3 = Util.ReadByte(ret);
									// Same tag scheme as the top level, except that tag 5 here is
									// a single byte value rather than a nested list.
									n = Util.ReadByte(ret);
									if(n==4)
									{
										n4 = Util.ReadInt16(ret);
									}
									if(n==1)
									{
										s2 = Util.ReadByte(ret).ToString();
									}else if(n==2)
									{
										s2 = Util.ReadInt16(ret).ToString();
									}else if(n==3)
									{
										s2 = Util.ReadInt32(ret).ToString();
									}else if(n==4)
									{
										s2 = Util.ReadString(ret,n4);
									}else if(n==5)
									{
										s2 = Util.ReadByte(ret).ToString();
									}
									// Tag-5 fields are left out of the trace but still count
									// toward i and can still be stored below.
									if(n!=5)
									{
										retData = retData + "i["+i.ToString()+":"+Convert.ToString(i, 16)+"]n3["+Convert.ToString(n3, 16)+"]n["+n.ToString()+"]t["+n4.ToString()+"]s["+s2+"]";
									}
#region 处理名次
									// Table writes happen only for smode 1 and only inside the
									// t==2 list. The first branch whose sclass and sclass2 match
									// wins, and the field's s2 text is stored as is.
									if(smode==1 && sclass=="rank" && sclass2=="level")
									{
										if(t==2)
										{
											// Row = page*10 + record index; for example, page 2
											// and record 3 give row 23, so a page is taken to hold
											// ten rows.
											int zhanning = page*10+c;
											// id.Length is the row limit for every column of this
											// table; records past it are still read from the
											// stream but not stored.
											if(zhanning< DataGameUser.Rank.Player.Level.id.Length)
											{
												// Field positions with no case are read but not
												// stored; in this layout position 3 is skipped and 7
												// goes to shenwang.
												switch(i)
												{
													case 0:
														DataGameUser.Rank.Player.Level.top[zhanning]=s2;
													break;
													case 1:
														DataGameUser.Rank.Player.Level.id[zhanning]=s2;
													break;
													case 2:
														DataGameUser.Rank.Player.Level.name[zhanning]=s2;
													break;
													case 4:
														DataGameUser.Rank.Player.Level.banghui[zhanning]=s2;
													break;
													case 5:
														DataGameUser.Rank.Player.Level.level[zhanning]=s2;
													break;
													case 6:
														DataGameUser.Rank.Player.Level.zhanli[zhanning]=s2;
													break;
													case 7:
														DataGameUser.Rank.Player.Level.shenwang[zhanning]=s2;
													break;
												}
											}
										}
									}else if(smode==1 && sclass=="rank" && sclass2=="toplist")
									{
										if(t==2)
										{
											int zhanning = page*10+c;
											// Same layout as the level table except that position
											// 7 is stored as money.
											if(zhanning < DataGameUser.Rank.Player.TopList.id.Length)
											{
												switch(i)
												{
													case 0:
														DataGameUser.Rank.Player.TopList.top[zhanning]=s2;
													break;
													case 1:
														DataGameUser.Rank.Player.TopList.id[zhanning]=s2;
													break;
													case 2:
														DataGameUser.Rank.Player.TopList.name[zhanning]=s2;
													break;
													case 4:
														DataGameUser.Rank.Player.TopList.banghui[zhanning]=s2;
													break;
													case 5:
														DataGameUser.Rank.Player.TopList.level[zhanning]=s2;
													break;
													case 6:
														DataGameUser.Rank.Player.TopList.zhanli[zhanning]=s2;
													break;
													case 7:
														DataGameUser.Rank.Player.TopList.money[zhanning]=s2;
													break;
												}
											}
										}
									}else if(smode==1 && sclass=="rank" && sclass2=="zhanxia")
									{
										if(t==2)
										{
											int zhanning = page*10+c;
											if(zhanning < DataGameUser.Rank.Player.Zhanxia.id.Length)
											{
												switch(i)
												{
													case 0:
														DataGameUser.Rank.Player.Zhanxia.top[zhanning]=s2;
													break;
													case 1:
														DataGameUser.Rank.Player.Zhanxia.id[zhanning]=s2;
													break;
													case 2:
														DataGameUser.Rank.Player.Zhanxia.name[zhanning]=s2;
													break;
													case 4:
														DataGameUser.Rank.Player.Zhanxia.banghui[zhanning]=s2;
													break;
													case 5:
														DataGameUser.Rank.Player.Zhanxia.level[zhanning]=s2;
													break;
													case 6:
														DataGameUser.Rank.Player.Zhanxia.zhanli[zhanning]=s2;
													break;
													// Position 14 is stored as score; the empty case 3
													// behaves the same as having no case.
													case 14:
														DataGameUser.Rank.Player.Zhanxia.score[zhanning]=s2;
													break;
													case 3:
													break;
												}
											}
										}
									}else if(smode==1 && sclass=="rank" && sclass2=="shenwang")
									{
										if(t==2)
										{
											int zhanning = page*10+c;
											if(zhanning < DataGameUser.Rank.Player.Shenwang.id.Length)
											{
												switch(i)
												{
													case 0:
														DataGameUser.Rank.Player.Shenwang.top[zhanning]=s2;
													break;
													case 1:
														DataGameUser.Rank.Player.Shenwang.id[zhanning]=s2;
													break;
													case 2:
														DataGameUser.Rank.Player.Shenwang.name[zhanning]=s2;
													break;
													case 4:
														DataGameUser.Rank.Player.Shenwang.banghui[zhanning]=s2;
													break;
													case 5:
														DataGameUser.Rank.Player.Shenwang.level[zhanning]=s2;
													break;
													case 6:
														DataGameUser.Rank.Player.Shenwang.zhanli[zhanning]=s2;
													break;
													case 7:
														DataGameUser.Rank.Player.Shenwang.shenwang[zhanning]=s2;
													break;
												}
											}
										}
									}else if(smode==1 && sclass=="rank" && sclass2=="xianhua")
									{
										if(t==2)
										{
											int zhanning = page*10+c;
											// This table skips positions 3, 4 and 6 and stores
											// positions 10 to 12 in columns of its own.
											if(zhanning < DataGameUser.Rank.Player.Xianhua.id.Length)
											{
												switch(i)
												{
													case 0:
														DataGameUser.Rank.Player.Xianhua.top[zhanning]=s2;
													break;
													case 1:
														DataGameUser.Rank.Player.Xianhua.id[zhanning]=s2;
													break;
													case 2:
														DataGameUser.Rank.Player.Xianhua.name[zhanning]=s2;
													break;
													case 5:
														DataGameUser.Rank.Player.Xianhua.level[zhanning]=s2;
													break;
													case 10:
														DataGameUser.Rank.Player.Xianhua.houselevel[zhanning]=s2;
													break;
													case 11:
														DataGameUser.Rank.Player.Xianhua.nvpupinzhi[zhanning]=s2;
													break;
													case 12:
														DataGameUser.Rank.Player.Xianhua.xianhua[zhanning]=s2;
													break;
												}
											}
										}
									}else if(smode==1 && sclass=="rank" && sclass2=="vip")
									{
										if(t==2)
										{
											int zhanning = page*10+c;
											if(zhanning < DataGameUser.Rank.Player.Vip.id.Length)
											{
												switch(i)
												{
													case 0:
														DataGameUser.Rank.Player.Vip.top[zhanning]=s2;
													break;
													case 1:
														DataGameUser.Rank.Player.Vip.id[zhanning]=s2;
													break;
													case 2:
														DataGameUser.Rank.Player.Vip.name[zhanning]=s2;
													break;
													case 4:
														DataGameUser.Rank.Player.Vip.banghui[zhanning]=s2;
													break;
													case 5:
														DataGameUser.Rank.Player.Vip.level[zhanning]=s2;
													break;
													case 6:
														DataGameUser.Rank.Player.Vip.zhanli[zhanning]=s2;
													break;
													// Position 13 holds vip; position 3 is read and
													// dropped.
													case 13:
														DataGameUser.Rank.Player.Vip.vip[zhanning]=s2;
													break;
													case 3:
													break;
												}
											}
										}
									}else if(smode==1 && sclass=="rank" && sclass2=="zhanli")
									{
										if(t==2)
										{
											int zhanning = page*10+c;
											// The zhanli layout differs from the player tables:
											// level sits at 3, shenwang at 5 and the zhanli value
											// at 7.
											if(zhanning < DataGameUser.Rank.Zhanli.All.id.Length)
											{
												switch(i)
												{
													case 0:
														DataGameUser.Rank.Zhanli.All.top[zhanning]=s2;
													break;
													case 1:
														DataGameUser.Rank.Zhanli.All.id[zhanning]=s2;
													break;
													case 2:
														DataGameUser.Rank.Zhanli.All.name[zhanning]=s2;
													break;
													case 3:
														DataGameUser.Rank.Zhanli.All.level[zhanning]=s2;
													break;
													case 4:
														DataGameUser.Rank.Zhanli.All.banghui[zhanning]=s2;
													break;
													case 5:
														DataGameUser.Rank.Zhanli.All.shenwang[zhanning]=s2;
													break;
													case 7:
														DataGameUser.Rank.Zhanli.All.zhanli[zhanning]=s2;
													break;
												}
											}
										}
									}else if(smode==1 && sclass=="rank" && sclass2=="kungfu")
									{
										if(t==2)
										{
											int zhanning = page*10+c;
											if(zhanning < DataGameUser.Rank.Zhanli.Kungfu.id.Length)
											{
												switch(i)
												{
													case 0:
														DataGameUser.Rank.Zhanli.Kungfu.top[zhanning]=s2;
													break;
													case 1:
														DataGameUser.Rank.Zhanli.Kungfu.id[zhanning]=s2;
													break;
													case 2:
														DataGameUser.Rank.Zhanli.Kungfu.name[zhanning]=s2;
													break;
													case 3:
														DataGameUser.Rank.Zhanli.Kungfu.level[zhanning]=s2;
													break;
													case 4:
														DataGameUser.Rank.Zhanli.Kungfu.banghui[zhanning]=s2;
													break;
													case 7:
														DataGameUser.Rank.Zhanli.Kungfu.zhanli[zhanning]=s2;
													break;
													// Position 19 is stored as zhanliall, so records for
													// this table carry at least 20 fields when the
													// column is filled; positions 5 and 6 are dropped.
													case 19:
														DataGameUser.Rank.Zhanli.Kungfu.zhanliall[zhanning]=s2;
													break;
													case 5:
													break;
													case 6:
													break;
												}
											}
										}
									}else if(smode==1 && sclass=="rank" && sclass2=="beast")
									{
										if(t==2)
										{
											int zhanning = page*10+c;
											if(zhanning < DataGameUser.Rank.Zhanli.Beast.id.Length)
											{
												// For beast records position 2 goes to master, while
												// the name comes later at position 9.
												switch(i)
												{
													case 0:
														DataGameUser.Rank.Zhanli.Beast.top[zhanning]=s2;
													break;
													case 1:
														DataGameUser.Rank.Zhanli.Beast.id[zhanning]=s2;
													break;
													case 2:
														DataGameUser.Rank.Zhanli.Beast.master[zhanning]=s2;
													break;
													case 7:
														DataGameUser.Rank.Zhanli.Beast.zhanli[zhanning]=s2;
													break;
													case 9:
														DataGameUser.Rank.Zhanli.Beast.name[zhanning]=s2;
													break;
													case 10:
														DataGameUser.Rank.Zhanli.Beast.level[zhanning]=s2;
													break;
													case 11:
														DataGameUser.Rank.Zhanli.Beast.tianhulevel[zhanning]=s2;
													break;
												}
											}
										}
									}else if(smode==1 && sclass=="rank" && sclass2=="xialv")
									{
										if(t==2)
										{
											int zhanning = page*10+c;
											// Positions 14, 16 and 17 fill name, zhizhi and
											// duanwei; 15 is read and dropped.
											if(zhanning < DataGameUser.Rank.Zhanli.Xialv.id.Length)
											{
												switch(i)
												{
													case 0:
														DataGameUser.Rank.Zhanli.Xialv.top[zhanning]=s2;
													break;
													case 1:
														DataGameUser.Rank.Zhanli.Xialv.id[zhanning]=s2;
													break;
													case 2:
														DataGameUser.Rank.Zhanli.Xialv.master[zhanning]=s2;
													break;
													case 7:
														DataGameUser.Rank.Zhanli.Xialv.zhanli[zhanning]=s2;
													break;
													case 14:
														DataGameUser.Rank.Zhanli.Xialv.name[zhanning]=s2;
													break;
													case 16:
														DataGameUser.Rank.Zhanli.Xialv.zhizhi[zhanning]=s2;
													break;
													case 17:
														DataGameUser.Rank.Zhanli.Xialv.duanwei[zhanning]=s2;
													break;
													case 15:
													break;
												}
											}
										}
									}else if(smode==1 && sclass == "banghui" && sclass2 == "level")
									{
										if(t==2)
										{
											int zhanning = page*10+c;
											// The three banghui tables share one column map (0 to
											// 6 and 9) and differ only in the target table.
											if(zhanning < DataGameUser.Rank.Banghui.Level.id.Length)
											{
												switch(i)
												{
													case 0:
														DataGameUser.Rank.Banghui.Level.top[zhanning]=s2;
													break;
													case 1:
														DataGameUser.Rank.Banghui.Level.id[zhanning]=s2;
													break;
													case 2:
														DataGameUser.Rank.Banghui.Level.name[zhanning]=s2;
													break;
													case 3:
														DataGameUser.Rank.Banghui.Level.master[zhanning]=s2;
													break;
													case 4:
														DataGameUser.Rank.Banghui.Level.level[zhanning]=s2;
													break;
													case 5:
														DataGameUser.Rank.Banghui.Level.num[zhanning]=s2;
													break;
													case 6:
														DataGameUser.Rank.Banghui.Level.nummax[zhanning]=s2;
													break;
													case 9:
														DataGameUser.Rank.Banghui.Level.money[zhanning]=s2;
													break;
												}
											}
										}
									}else if(smode==1 && sclass == "banghui" && sclass2 == "num")
									{
										if(t==2)
										{
											int zhanning = page*10+c;
											if(zhanning < DataGameUser.Rank.Banghui.Num.id.Length)
											{
												switch(i)
												{
													case 0:
														DataGameUser.Rank.Banghui.Num.top[zhanning]=s2;
													break;
													case 1:
														DataGameUser.Rank.Banghui.Num.id[zhanning]=s2;
													break;
													case 2:
														DataGameUser.Rank.Banghui.Num.name[zhanning]=s2;
													break;
													case 3:
														DataGameUser.Rank.Banghui.Num.master[zhanning]=s2;
													break;
													case 4:
														DataGameUser.Rank.Banghui.Num.level[zhanning]=s2;
													break;
													case 5:
														DataGameUser.Rank.Banghui.Num.num[zhanning]=s2;
													break;
													case 6:
														DataGameUser.Rank.Banghui.Num.nummax[zhanning]=s2;
													break;
													case 9:
														DataGameUser.Rank.Banghui.Num.money[zhanning]=s2;
													break;
												}
											}
										}
									}else if(smode==1 && sclass == "banghui" && sclass2 == "money")
									{
										if(t==2)
										{
											int zhanning = page*10+c;
											if(zhanning < DataGameUser.Rank.Banghui.Money.id.Length)
											{
												switch(i)
												{
													case 0:
														DataGameUser.Rank.Banghui.Money.top[zhanning]=s2;
													break;
													case 1:
														DataGameUser.Rank.Banghui.Money.id[zhanning]=s2;
													break;
													case 2:
														DataGameUser.Rank.Banghui.Money.name[zhanning]=s2;
													break;
													case 3:
														DataGameUser.Rank.Banghui.Money.master[zhanning]=s2;
													break;
													case 4:
														DataGameUser.Rank.Banghui.Money.level[zhanning]=s2;
													break;
													case 5:
														DataGameUser.Rank.Banghui.Money.num[zhanning]=s2;
													break;
													case 6:
														DataGameUser.Rank.Banghui.Money.nummax[zhanning]=s2;
													break;
													case 9:
														DataGameUser.Rank.Banghui.Money.money[zhanning]=s2;
													break;
												}
											}
										}
									}else if(smode==1 && sclass=="bangzhan" && sclass2=="luoyang")
									{
										if(t==2)
										{
											int zhanning = page*10+c;
											// The three bangzhan tables share one column map (0,
											// 1, 2, 4, 5, 9 and 10).
											if(zhanning < DataGameUser.Rank.Bangzhan.Luoyang.id.Length)
											{
												switch(i)
												{
													case 0:
														DataGameUser.Rank.Bangzhan.Luoyang.top[zhanning]=s2;
													break;
													case 1:
														DataGameUser.Rank.Bangzhan.Luoyang.id[zhanning]=s2;
													break;
													case 2:
														DataGameUser.Rank.Bangzhan.Luoyang.name[zhanning]=s2;
													break;
													case 4:
														DataGameUser.Rank.Bangzhan.Luoyang.master[zhanning]=s2;
													break;
													case 5:
														DataGameUser.Rank.Bangzhan.Luoyang.level[zhanning]=s2;
													break;
													case 9:
														DataGameUser.Rank.Bangzhan.Luoyang.num[zhanning]=s2;
													break;
													case 10:
														DataGameUser.Rank.Bangzhan.Luoyang.zhanji[zhanning]=s2;
													break;
												}
											}
										}
									}else if(smode==1 && sclass=="bangzhan" && sclass2=="xiangyang")
									{
										if(t==2)
										{
											int zhanning = page*10+c;
											if(zhanning < DataGameUser.Rank.Bangzhan.Xiangyang.id.Length)
											{
												switch(i)
												{
													case 0:
														DataGameUser.Rank.Bangzhan.Xiangyang.top[zhanning]=s2;
													break;
													case 1:
														DataGameUser.Rank.Bangzhan.Xiangyang.id[zhanning]=s2;
													break;
													case 2:
														DataGameUser.Rank.Bangzhan.Xiangyang.name[zhanning]=s2;
													break;
													case 4:
														DataGameUser.Rank.Bangzhan.Xiangyang.master[zhanning]=s2;
													break;
													case 5:
														DataGameUser.Rank.Bangzhan.Xiangyang.level[zhanning]=s2;
													break;
													case 9:
														DataGameUser.Rank.Bangzhan.Xiangyang.num[zhanning]=s2;
													break;
													case 10:
														DataGameUser.Rank.Bangzhan.Xiangyang.zhanji[zhanning]=s2;
													break;
												}
											}
										}
									}else if(smode==1 && sclass=="bangzhan" && sclass2=="linan")
									{
										if(t==2)
										{
											int zhanning = page*10+c;
											if(zhanning < DataGameUser.Rank.Bangzhan.Linan.id.Length)
											{
												switch(i)
												{
													case 0:
														DataGameUser.Rank.Bangzhan.Linan.top[zhanning]=s2;
													break;
													case 1:
														DataGameUser.Rank.Bangzhan.Linan.id[zhanning]=s2;
													break;
													case 2:
														DataGameUser.Rank.Bangzhan.Linan.name[zhanning]=s2;
													break;
													case 4:
														DataGameUser.Rank.Bangzhan.Linan.master[zhanning]=s2;
													break;
													case 5:
														DataGameUser.Rank.Bangzhan.Linan.level[zhanning]=s2;
													break;
													case 9:
														DataGameUser.Rank.Bangzhan.Linan.num[zhanning]=s2;
													break;
													case 10:
														DataGameUser.Rank.Bangzhan.Linan.zhanji[zhanning]=s2;
													break;
												}
											}
										}
									}else if(smode==1 && sclass == "mizhen" && t==2)
									{
										int zhanning = page*10+c;
										if(zhanning < DataGameUser.Rank.Mizhen.id.Length)
										{
											switch(i)
											{
												case 0:
													DataGameUser.Rank.Mizhen.top[zhanning]=s2;
												break;
												case 1:
													DataGameUser.Rank.Mizhen.id[zhanning]=s2;
												break;
												case 2:
													DataGameUser.Rank.Mizhen.name[zhanning]=s2;
												break;
												case 3:
													DataGameUser.Rank.Mizhen.level[zhanning]=s2;
												break;
												case 4:
													DataGameUser.Rank.Mizhen.banghui[zhanning]=s2;
												break;
												case 5:
													DataGameUser.Rank.Mizhen.zhanli[zhanning]=s2;
												break;
												case 7:
													DataGameUser.Rank.Mizhen.score[zhanning]=s2;
												break;
											}
										}
									}
#endregion
									// i advances after every field, stored or not, so column
									// positions stay aligned with the wire order.
									i++;
									// A record ends when its marker n3 reaches the class's end
									// value: 15 for banghui, 10 for bangzhan and 7 for rank and mizhen. Only the first
									// matching sclass branch runs, so the later banghui branches
									// are never reached.
									if(sclass=="banghui")
									{
										if(t==2 && n3==15)
										{
											isQuit = true;
										}
									}else if(sclass=="banghui")
									{
										if(t==2 && n3==26)
										{
											isQuit = true;
										}
									}else if(sclass=="banghui")
									{
										if(t==2 && n3==9)
										{
											isQuit = true;
										}
									}else if(sclass=="bangzhan")
									{
										if(t==2 && n3==10)
										{
											isQuit = true;
										}
									}else if(sclass=="rank" || sclass=="mizhen")
									{
										if(t==2 && n3==7)
										{
											isQuit = true;
										}
									}
								}
							}
						}
						//解释固定字符串
						if(n2!=5)
						{
							// List items log their own header when the list starts, so only scalar
							// items are traced here.
							retData = retData + "t["+t.ToString()+":"+Convert.ToString(t, 16)+"]c1["+l2.ToString()+"]n1["+l.ToString()+"]c2["+l2.ToString()+"]n2["+n2.ToString()+"]n4["+n4.ToString()+"]s1["+s2+"]";
						}
						// Page count: this chain runs after every item but writes only when t==1,
						// parsing that item's s2 text back to a number. Like the row writes, it
						// needs smode 1 and the first matching branch wins.
						if(smode==1 && sclass=="rank" && sclass2=="level")
						{
							if(t==1)
							{
								// If parsing fails, for example because s2 is empty after a tag-5
								// or unknown tag, n becomes 0 and so does pagemax. An Int32 value
								// parses back exactly, since s2 was made by ToString.
								int.TryParse(s2,out n);
								DataGameUser.Rank.Player.Level.pagemax = n;
							}
						}else if(smode==1 && sclass=="rank" && sclass2=="toplist")
						{
							if(t==1)
							{
								int.TryParse(s2,out n);
								DataGameUser.Rank.Player.TopList.pagemax = n;
							}
						}else if(smode==1 && sclass=="rank" && sclass2=="zhanxia")
						{
							if(t==1)
							{
								int.TryParse(s2,out n);
								DataGameUser.Rank.Player.Zhanxia.pagemax = n;
							}
						}else if(smode==1 && sclass=="rank" && sclass2=="shenwang")
						{
							if(t==1)
							{
								int.TryParse(s2,out n);
								DataGameUser.Rank.Player.Shenwang.pagemax = n;
							}
						}else if(smode==1 && sclass=="rank" && sclass2=="xianhua")
						{
							if(t==1)
							{
								int.TryParse(s2,out n);
								DataGameUser.Rank.Player.Xianhua.pagemax = n;
							}
						}else if(smode==1 && sclass=="rank" && sclass2=="vip")
						{
							if(t==1)
							{
								int.TryParse(s2,out n);
								DataGameUser.Rank.Player.Vip.pagemax = n;
							}
						}else if(smode==1 && sclass=="rank" && sclass2=="zhanli")
						{
							if(t==1)
							{
								int.TryParse(s2,out n);
								DataGameUser.Rank.Zhanli.All.pagemax = n;
							}
						}else if(smode==1 && sclass=="rank" && sclass2=="kungfu")
						{
							if(t==1)
							{
								int.TryParse(s2,out n);
								DataGameUser.Rank.Zhanli.Kungfu.pagemax = n;
							}
						}else if(smode==1 && sclass=="rank" && sclass2=="beast")
						{
							if(t==1)
							{
								int.TryParse(s2,out n);
								DataGameUser.Rank.Zhanli.Beast.pagemax = n;
							}
						}else if(smode==1 && sclass=="rank" && sclass2=="xialv")
						{
							if(t==1)
							{
								int.TryParse(s2,out n);
								DataGameUser.Rank.Zhanli.Xialv.pagemax = n;
							}
						}else if(smode==1 && sclass=="banghui" && sclass2=="level")
						{
							if(t==1)
							{
								int.TryParse(s2,out n);
								DataGameUser.Rank.Banghui.Level.pagemax = n;
							}
						}else if(smode==1 && sclass=="banghui" && sclass2=="num")
						{
							if(t==1)
							{
								int.TryParse(s2,out n);
								DataGameUser.Rank.Banghui.Num.pagemax = n;
							}
						}else if(smode==1 && sclass=="banghui" && sclass2=="money")
						{
							if(t==1)
							{
								int.TryParse(s2,out n);
								DataGameUser.Rank.Banghui.Money.pagemax = n;
							}
						}else if(smode==1 && sclass=="bangzhan" && sclass2=="luoyang")
						{
							if(t==1)
							{
								int.TryParse(s2,out n);
								DataGameUser.Rank.Bangzhan.Luoyang.pagemax = n;
							}
						}else if(smode==1 && sclass=="bangzhan" && sclass2=="xiangyang")
						{
							if(t==1)
							{
								int.TryParse(s2,out n);
								DataGameUser.Rank.Bangzhan.Xiangyang.pagemax = n;
							}
						}else if(smode==1 && sclass=="bangzhan" && sclass2=="linan")
						{
							if(t==1)
							{
								int.TryParse(s2,out n);
								DataGameUser.Rank.Bangzhan.Linan.pagemax = n;
							}
						}else if(smode==1 && sclass=="mizhen")
						{
							if(t==1)
							{
								int.TryParse(s2,out n);
								DataGameUser.Rank.Mizhen.pagemax = n;
							}
						}
						// One byte is peeked between items. A 1 or 2 looks like the width byte of
						// the next item, so the position steps back and it is reread. Any other
						// value is skipped together with five more bytes, unless that would reach
						// the end. Example: length 100, peek at offset 40 reads 9, position
						// becomes 41, then seeks to 46. At offset 96 or later the step back is
						// taken instead, and the peeked byte is read as a width.
						if(ret.Position < ret.Length)
						{
							n = Util.ReadByte(ret);
							if(n == 1 || n == 2 || ret.Position+5 >= ret.Length)
							{
								ret.Seek(ret.Position-1, SeekOrigin.Begin);
							}else{
								ret.Seek(ret.Position+5, SeekOrigin.Begin);
							}
						}
						// t advances once per top-level item, so an item's role depends only on
						// its order in the stream.
						t++;
					}
				}
				// smode 0 is trace mode: the stream is still fully parsed, but no table is
				// touched, since every write above also checks smode==1.
				if(smode==0)
				{
					return retData;
				}else if(smode==1)
				{
					return retFen;
				}
			}
			// Reached only for smode values other than 0 and 1, which parse the stream, write no
			// tables and return an empty string.
			return "";
		}
    }
}
