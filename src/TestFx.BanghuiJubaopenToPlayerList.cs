/*
 * Parses a binary reply held in a MemoryStream into either a text dump or values for the game
 * state. Both parsers skip the first 6 bytes, then read top-level fields in order. Each field has
 * an optional byte or 16-bit tag, a type byte and a payload: 1 byte, 2 int16, 3 int32, 4 a string
 * with a 16-bit length, or 5 a byte count of rows of nested fields. opcode counts these fields, so
 * it is a field's position in the stream, not a value read from it. With smode 0 each parser
 * returns a dump of offsets and values; with smode 1 the first fills DataGameUser.BangHui.Jubaopen
 * and the second builds a short summary string.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace melnonia
{
	internal partial class TestFx
	{
		public TestFx()
		{
		}
		
		/// <summary>
		/// Walks every field of the reply and either dumps it (smode 0) or copies known fields into
		/// DataGameUser.BangHui.Jubaopen (smode 1). Any other smode, or an empty stream, returns
		/// "". The stream is read from offset 6 and is left at its end or wherever parsing stopped.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]		
		public static string code_fx_banghui_jubaopen(System.IO.MemoryStream ret, int smode)
		{
			// Dump text for smode 0; it grows with one entry per field, row and nested value.
			string retStr = "";
			string str = "";
			
			// Shared scratch: it receives each parsed number in smode 1 and also each separator
			// byte read after a field.
			int len = 0;
			if(0 != ret.Length)
			{
				
				int type = 0;
				
				int type2 = 0;
				int type3 = 0;
				int type4 = 0;
				int opcode2 = 0;
				string str2 = "";
				// Skips the first 6 bytes; parsing starts at the first field.
				ret.Seek(6, SeekOrigin.Begin);
				int opcode = 0;
				// One pass handles one top-level field: optional tag, type byte, payload, then the
				// separator bytes after it.
				while (ret.Position < ret.Length)
				{
					// These values are cleared so that a field whose type has no payload branch
					// dumps zeros and an empty string, not the previous field's values.
					type = 0;
					type2 = 0;
					type3 = 0;
					opcode2 = 0;
					str2 = "";
					retStr = retStr + StringTable.StringTable.GetString(301532) + ret.Position.ToString() +  StringTable.StringTable.GetString(301538);
					type = Util.ReadByte(ret);
					
					// A first byte of 1 or 2 means a byte or 16-bit tag follows; any other value
					// is taken as having no tag, and that byte is consumed anyway.
					switch (type)
					{
						
						case 1:
							
							type2 = Util.ReadByte(ret);
							break;
						
						case 2:
							
							type2 = Util.ReadInt16(ret);
							break;
					}
					type3 = Util.ReadByte(ret);
					// For a string field the 16-bit length is read first and held in opcode2, so
					// the string branch below can read exactly that many bytes.
					if(type3 == 4)
					{
						opcode2 = Util.ReadInt16(ret);
					}
					if(type3 == 1)
					{
						
						str2 = Util.ReadByte(ret).ToString();
						
					}
					else if(type3 == 2)
					{
						str2 = Util.ReadInt16(ret).ToString();
					}
					else if (type3 == 3)
					{
						
						str2 = Util.ReadInt32(ret).ToString();
					}
					else if (type3 == 4)
					{
						
						str2 = Util.ReadString(ret, opcode2);
					}
					else if (type3 == 5)
					{
						int j = 0;
						int td1 = 0;
						bool ti1 = false;
						
						int count2 = Util.ReadByte(ret);
						retStr = retStr + StringTable.StringTable.GetString(301544) + opcode.ToString() + StringTable.StringTable.GetString(301550) + Convert.ToString(opcode, 16) + StringTable.StringTable.GetString(301556) + type2.ToString() + StringTable.StringTable.GetString(301562) + count2.ToString() +  StringTable.StringTable.GetString(301590);
						for (int i = 0; i < count2; i++)
						{
							ti1 = false;
							j = 0;
							type4 = 0;
							retStr = retStr + StringTable.StringTable.GetString(301602) + ret.Position.ToString() + StringTable.StringTable.GetString(301608) + i.ToString() + StringTable.StringTable.GetString(301618);
							
							
							// Nested fields of a row are read until the end marker for this field
							// index is seen or the stream runs out; for field indexes other than
							// 7, 8 and 10 there is no marker, so the first row takes everything
							// left.
							while (!ti1 && ret.Position < ret.Length)
							{
								type = 0;
								type2 = 0;
								type4 = 0;
								opcode2 = 0;
								str2 = "";
								td1 = 0;
								retStr = retStr + StringTable.StringTable.GetString(301630) + ret.Position.ToString() + StringTable.StringTable.GetString(301636);
								
								// Each nested field starts with a length byte. The two seeks leave
								// the position on the last byte of that length block, which is
								// read as td1. Example: length 3 at offset 10 gives position 11,
								// then 14, then 13, so td1 is the byte at 13.
								type = Util.ReadByte(ret);
								
								ret.Seek(ret.Position + type , SeekOrigin.Begin);
								ret.Seek(ret.Position - 1 , SeekOrigin.Begin);
								
								
								td1 = Util.ReadByte(ret);
								
								
								// Type of the nested value, using the same 1 to 5 codes as
								// top-level fields.
								type4 = Util.ReadByte(ret);
								
								if(type4 == 4)
								{
									opcode2 = Util.ReadInt16(ret);
								}
								
								if(type4 == 1)
								{
									
									str2 = Util.ReadByte(ret).ToString();
								}
								else if(type4 == 2)
								{
									str2 = Util.ReadInt16(ret).ToString();
								}
								else if (type4 == 3)
								{
									
									str2 = Util.ReadInt32(ret).ToString();
								}
								else if (type4 == 4)
								{
									
									
									str2 = Util.ReadString(ret, opcode2);
								}
								else if (type4 == 5)
								{
									int j2 = 0;
									int td3 = 0;
									bool ti2 = false;
									int td0 = 0;
					
									int td2 = Util.ReadByte(ret);
									retStr = retStr + StringTable.StringTable.GetString(301642) + j.ToString() + StringTable.StringTable.GetString(301656) + Convert.ToString(j, 16) + StringTable.StringTable.GetString(301662) + Convert.ToString(td1, 16) + StringTable.StringTable.GetString(301668) + td2.ToString() + StringTable.StringTable.GetString(301696);
									for (int k = 0; k < td2; k++)
									{
										ti2 = false;
										j2 = 0;
										td0 = 0;
										retStr = retStr + StringTable.StringTable.GetString(301708) + ret.Position.ToString() + StringTable.StringTable.GetString(301714) + k.ToString() + StringTable.StringTable.GetString(301728);
										
										
										// This inner loop stops early only for field index 10,
										// nested field 2, when td3 is 52; in every other case it
										// runs until the stream ends.
										while (!ti2 && ret.Position < ret.Length)
										{
											type = 0;
											type2 = 0;
											td0 = 0;
											opcode2 = 0;
											str2 = "";
											td3 = 0;
											retStr = retStr + StringTable.StringTable.GetString(301740) + ret.Position.ToString() + StringTable.StringTable.GetString(301746);
											
											type = Util.ReadByte(ret);
											
											ret.Seek(ret.Position + type , SeekOrigin.Begin);
											ret.Seek(ret.Position - 1 , SeekOrigin.Begin);
											
											
											
											td3 = Util.ReadByte(ret);
											
											byte[] a = {7,10,0,0xff,2,0,0xff,16};
											
											
											// In field 10, nested field 2, an entry with td3 15
											// makes the parser search for the byte pattern a from
											// the current position. When a match past index 1 is
											// found, the stream moves to 8 bytes before that match
											// and parsing resumes from there.
											if((opcode == 10)&&(j == 2)&&(td3 == 15))
											{
												retStr = retStr + StringTable.StringTable.GetString(301752) + j2.ToString() + StringTable.StringTable.GetString(301770) + Convert.ToString(j2, 16) + StringTable.StringTable.GetString(301776) + Convert.ToString(td3, 16) + StringTable.StringTable.GetString(301782);
												int q = Util.findIndex(ret.ToArray(), a, (int)ret.Position, (int)ret.Length);
												
												if(q > 1)
												{
													ret.Seek(q - 8, SeekOrigin.Begin);
													td3 = 16;
													j2++;
													// continue skips the value read below, so the
													// skipped entry writes nothing to the dump.
													continue;
												}
											}
											
											td0 = Util.ReadByte(ret);
											
											if(td0 == 4)
											{
												opcode2 = Util.ReadInt16(ret);
											}
											
											if(td0 == 1)
											{
												str2 = Util.ReadByte(ret).ToString();
											}
											else if(td0 == 2)
											{
												str2 = Util.ReadInt16(ret).ToString();
											}
											else if (td0 == 3)
											{
												
												str2 = Util.ReadInt32(ret).ToString();
											}
											else if (td0 == 4)
											{
												
												str2 = Util.ReadString(ret, opcode2);
											}
											else if (td0 == 5)
											{
												str2 = Util.ReadByte(ret).ToString();
											}
											retStr = retStr + StringTable.StringTable.GetString(301824) + j2.ToString() + StringTable.StringTable.GetString(301842) + Convert.ToString(j2, 16) + StringTable.StringTable.GetString(301848) + Convert.ToString(td3, 16) + StringTable.StringTable.GetString(301854) + td0.ToString() + StringTable.StringTable.GetString(301876) + opcode2.ToString() + StringTable.StringTable.GetString(301894) + str2 + StringTable.StringTable.GetString(301910);
											j2++;
											if((opcode == 10)&&(j == 2)&&(td3 == 52))
											{
												ti2 = true;
												
											}
										}
									}
									
									
								}
								
								// Type 5 entries are dumped as their header and rows above, so
								// only plain values get a line here.
								if(type4 != 5)
								{
									retStr = retStr + StringTable.StringTable.GetString(301920) + j.ToString() + StringTable.StringTable.GetString(301934) + Convert.ToString(j, 16) + StringTable.StringTable.GetString(301940) + Convert.ToString(td1, 16) + StringTable.StringTable.GetString(301946) + type4.ToString() + StringTable.StringTable.GetString(301970) + opcode2.ToString() + StringTable.StringTable.GetString(301988) + str2 + StringTable.StringTable.GetString(302004);
								}
								
								// j is the index of the nested field in the current row and i the
								// row number, so a field is picked by field index, row and column.
								if(smode == 1)
								{
									
									switch (opcode)
									{
										
										case 7:
											// Rows past the end of the log array are parsed but
											// not stored.
											if(i < DataGameUser.BangHui.Jubaopen.log.Length)
											{
												switch (j)
												{
													case 0:
														DataGameUser.BangHui.Jubaopen.log[i] = Util.ClearHTML(str2);
														
														break;
													
													case 1:
														DataGameUser.BangHui.Jubaopen.logtime[i] = str2;
														break;
													
												}
											}
											break;
										
										case 8:
											
											// duobao_pos.Length bounds the writes to both
											// duobao_name and duobao_pos.
											if(i < DataGameUser.BangHui.Jubaopen.duobao_pos.Length)
											{
												switch (j)
												{
													
													case 1:
														DataGameUser.BangHui.Jubaopen.duobao_name[i] = str2;
														break;
													
													case 3:
														DataGameUser.BangHui.Jubaopen.duobao_pos[i] = str2;
														break;
													
												}
											}
											break;
										
										case 10:
											// Only row 0, column 5 of field 10 is used; action is
											// true when that text matches the string-table value.
											if((i == 0)&&(j == 5))
											{
												DataGameUser.BangHui.Jubaopen.action = (str2 == StringTable.StringTable.GetString(302014));
											}
											break;
									}
								}
								
								// Advanced after storing, so the first nested field of every row
								// is column 0.
								j++;
								
								// Each table field ends a row on its own marker byte in td1: 1 for
								// field 7, 4 for field 8 and 52 for field 10.
								if((opcode == 7)&&(td1 == 1))
								{
									ti1 = true;
								}
								else if((opcode == 8)&&(td1 == 4))
								{
									ti1 = true;
								}
								else if((opcode == 10)&&(td1 == 52))
								{
									ti1 = true;
								}
							}
							
							
							
							
						}
						
						
					}
					
					if(type3 != 5)
					{
						retStr = retStr + StringTable.StringTable.GetString(302020) + opcode.ToString() + StringTable.StringTable.GetString(302026) + Convert.ToString(opcode, 16) + StringTable.StringTable.GetString(302032) + type2.ToString() + StringTable.StringTable.GetString(302038) + type.ToString() + StringTable.StringTable.GetString(302062) + type2.ToString() + StringTable.StringTable.GetString(302078) + type3.ToString() + StringTable.StringTable.GetString(302096) + opcode2.ToString() + StringTable.StringTable.GetString(302114) + str2 + StringTable.StringTable.GetString(302130);
					}
					
					
					
					
					// Top-level scalar fields picked by index: 0 is level, 5 num, 6 nummax and 9
					// lasttime. A failed int.TryParse stores 0.
					if(smode == 1)
					{
						switch (opcode)
						{
							case 5:
							    
								int.TryParse(str2, out len);
					    		DataGameUser.BangHui.Jubaopen.num = len;
								break;
							
							case 6:
							    
								int.TryParse(str2, out len);
					    		DataGameUser.BangHui.Jubaopen.nummax = len;
								break;
							
							case 9:
							    
								// Only the text before the string-table separator, when present, is parsed.
								// retStr is reused as scratch here, but smode 1 returns str, so
								// the dump is not what gets returned.
								int sepIndex = str2.IndexOf(StringTable.StringTable.GetString(302140));
								retStr = (sepIndex >= 0) ? str2.Substring(0, sepIndex) : str2;
					    		int.TryParse(retStr, out len);
					    		DataGameUser.BangHui.Jubaopen.lasttime = len;
								break;
							
							
							case 0:
								DataGameUser.BangHui.Jubaopen.level = str2;
								break;
							
							
							case 7:
								break;
							
							
							case 8:
								break;
							
						}
					}
					
					
					
					// After each field the next byte is checked. A 1 or 2 looks like the tag of
					// the next field, so it is put back. Otherwise the byte and the 5 bytes after
					// it are skipped, unless fewer than 6 bytes would remain, in which case the
					// byte is put back.
					if (ret.Position < ret.Length)
					{
						len = Util.ReadByte(ret);
						if ((len == 1) || (len == 2))
						{
							ret.Seek(ret.Position - 1, SeekOrigin.Begin);
						}
						else if (ret.Position + 5 >= ret.Length)
						{
							ret.Seek(ret.Position - 1, SeekOrigin.Begin);
						}
						else
						{
							ret.Seek(ret.Position + 5, SeekOrigin.Begin);
						}
					}
					
					// Advanced once per top-level field, even when the field held a table.
					opcode++;
					
				}



				// In smode 1 the result is str, which this method never assigns, so callers get ""
				// and use the values written to DataGameUser.BangHui.Jubaopen.
				if(smode == 0)
				{
					return retStr; 
					
				}
				else if(smode == 1)
				{
					return str; 
					
				}
			
			}

			return "";
			
		}
		
		/// <summary>
		/// Shortcut that returns the smode 0 dump of a reward reply.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]		
		public static string code_fx_banghui_jubaopen_reward(System.IO.MemoryStream ret)
		{
			return code_fx_banghui_jubaopen_reward(ret, 0);
		}
		
		/// <summary>
		/// Parses a reward reply with the same field layout and separator rules as
		/// code_fx_banghui_jubaopen. With smode 0 it returns the dump; with smode 1 it returns a
		/// summary made from field 3 and chosen cells of fields 4 and 5. Nested values of type 5
		/// are read as one byte here, so tables are only one level deep.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]		
		public static string code_fx_banghui_jubaopen_reward(System.IO.MemoryStream ret, int smode)
		{
			string retStr = "";
			string str = "";
			
			int len = 0;
			if(0 != ret.Length)
			{
				
				int type = 0;
				
				int type2 = 0;
				int type3 = 0;
				int type4 = 0;
				int opcode2 = 0;
				string str2 = "";
				ret.Seek(6, SeekOrigin.Begin);
				int opcode = 0;
				while (ret.Position < ret.Length)
				{
					type = 0;
					type2 = 0;
					type3 = 0;
					opcode2 = 0;
					str2 = "";
					retStr = retStr + StringTable.StringTable.GetString(302146) + ret.Position.ToString() + StringTable.StringTable.GetString(302152);
					type = Util.ReadByte(ret);
					
					switch (type)
					{
						
						case 1:
							
							type2 = Util.ReadByte(ret);
							break;
						
						case 2:
							
							type2 = Util.ReadInt16(ret);
							break;
					}
					type3 = Util.ReadByte(ret);
					if(type3 == 4)
					{
						opcode2 = Util.ReadInt16(ret);
					}
					if(type3 == 1)
					{
						
						str2 = Util.ReadByte(ret).ToString();
						
					}
					else if(type3 == 2)
					{
						str2 = Util.ReadInt16(ret).ToString();
					}
					else if (type3 == 3)
					{
						
						str2 = Util.ReadInt32(ret).ToString();
					}
					else if (type3 == 4)
					{
						
						str2 = Util.ReadString(ret, opcode2);
					}
					else if (type3 == 5)
					{
						int j = 0;
						int td1 = 0;
						bool ti1 = false;
						
						int count2 = Util.ReadByte(ret);
						retStr = retStr + StringTable.StringTable.GetString(302158) + opcode.ToString() + StringTable.StringTable.GetString(302164) + Convert.ToString(opcode, 16) + StringTable.StringTable.GetString(302170) + type2.ToString() + StringTable.StringTable.GetString(302176) + count2.ToString() +  StringTable.StringTable.GetString(302196);
						for (int i = 0; i < count2; i++)
						{
							ti1 = false;
							j = 0;
							type4 = 0;
							retStr = retStr + StringTable.StringTable.GetString(302208) + ret.Position.ToString() + StringTable.StringTable.GetString(302214) + i.ToString() + StringTable.StringTable.GetString(302224);
							
							
							// Rows end on td1 1 in field 0 and td1 2 in field 4; in every other
							// field the first row runs until the stream ends.
							while (!ti1 && ret.Position < ret.Length)
							{
								type = 0;
								type2 = 0;
								type4 = 0;
								opcode2 = 0;
								str2 = "";
								td1 = 0;
								retStr = retStr + StringTable.StringTable.GetString(302236) + ret.Position.ToString() + StringTable.StringTable.GetString(302242);
								
								type = Util.ReadByte(ret);
								
								// Same length-block skip as in the other parser: td1 is the last
								// byte of a block whose length is the byte just read.
								ret.Seek(ret.Position + type , SeekOrigin.Begin);
								ret.Seek(ret.Position - 1 , SeekOrigin.Begin);
								
								
								td1 = Util.ReadByte(ret);
								
								
								type4 = Util.ReadByte(ret);
								
								if(type4 == 4)
								{
									opcode2 = Util.ReadInt16(ret);
								}
								
								if(type4 == 1)
								{
									
									str2 = Util.ReadByte(ret).ToString();
								}
								else if(type4 == 2)
								{
									str2 = Util.ReadInt16(ret).ToString();
								}
								else if (type4 == 3)
								{
									
									str2 = Util.ReadInt32(ret).ToString();
								}
								else if (type4 == 4)
								{
									
									
									str2 = Util.ReadString(ret, opcode2);
								}
								else if (type4 == 5)
								{
									str2 = Util.ReadByte(ret).ToString();
								}
								if (type4 != 5)
								{
									retStr = retStr + StringTable.StringTable.GetString(302248) + j.ToString() + StringTable.StringTable.GetString(302262) + Convert.ToString(j, 16) + StringTable.StringTable.GetString(302268) + Convert.ToString(td1, 16) + StringTable.StringTable.GetString(302274) + type4.ToString() + StringTable.StringTable.GetString(302298) + opcode2.ToString() + StringTable.StringTable.GetString(302316) + str2 + StringTable.StringTable.GetString(302332);
								}
								// Column 1 of rows 0 and 1 of field 4 is wrapped in string-table
								// text and appended; column 3 of row 0 of field 5 is appended with
								// a trailing table string.
								if(smode == 1)
								{
									if((opcode == 4)&&(i == 0)&&(j == 1))
									{
										str = str + StringTable.StringTable.GetString(302342) + str2 + StringTable.StringTable.GetString(302352);
									}
									else if((opcode == 4)&&(i == 1)&&(j == 1))
									{
										str = str + StringTable.StringTable.GetString(302358) + str2 + StringTable.StringTable.GetString(302368);
									}
									else if((opcode == 5)&&(i == 0)&&(j == 3))
									{

										str = str + str2 + StringTable.StringTable.GetString(302374);

									}

								}
								j++;
								if((opcode == 0)&&(td1 == 1))
								{
									ti1 = true;
								}
								else if((opcode == 4)&&(td1 == 2))
								{
									ti1 = true;
								}
							}
							
							
							
							
						}
						
						
					}
					
					
					// Field 3 comes before fields 4 and 5 in the stream, so assigning str here
					// starts the summary, and the cells from fields 4 and 5 are added after it. If
					// field 3 is a table, str2 holds its last nested value.
					if ((smode == 1)&&(opcode == 3))
					{
						str = str2;
					}
					
					if(type3 != 5)
					{
						retStr = retStr + StringTable.StringTable.GetString(302380) + opcode.ToString() + StringTable.StringTable.GetString(302386) + Convert.ToString(opcode, 16) + StringTable.StringTable.GetString(302392) + type2.ToString() + StringTable.StringTable.GetString(302398) + type.ToString() + StringTable.StringTable.GetString(302422) + type2.ToString() + StringTable.StringTable.GetString(302438) + type3.ToString() + StringTable.StringTable.GetString(302456) + opcode2.ToString() + StringTable.StringTable.GetString(302474) + str2 + StringTable.StringTable.GetString(302490);
					}
					
					
					// Same separator rule as in the first parser: put back a 1 or 2, otherwise
					// skip 6 bytes if that leaves data, else put the byte back.
					if (ret.Position < ret.Length)
					{
						len = Util.ReadByte(ret);
						if ((len == 1) || (len == 2))
						{
							ret.Seek(ret.Position - 1, SeekOrigin.Begin);
						}
						else if (ret.Position + 5 >= ret.Length)
						{
							ret.Seek(ret.Position - 1, SeekOrigin.Begin);
						}
						else
						{
							ret.Seek(ret.Position + 5, SeekOrigin.Begin);
						}
					}
					
					opcode++;
					
				}


				// Any smode other than 0 or 1 falls through to the empty return below.
				if(smode == 0)
				{
					return retStr; 
					
				}
				else if(smode == 1)
				{
					return str; 
					
				}
			
			}

			return "";
			
		}
		
		/// <summary>
		/// Shortcut that calls the two-argument code_fx_banghui_playerlist with smode 0.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]		
		public static string code_fx_banghui_playerlist(System.IO.MemoryStream ret)
		{
			return code_fx_banghui_playerlist(ret, 0);
		}
	}
}
