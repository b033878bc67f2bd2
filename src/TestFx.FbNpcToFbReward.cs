/*
 * Decodes binary reply packets held in a MemoryStream into a run of type-tagged fields. Each
 * parser skips a 6-byte header, then reads fields that may carry a length, a type tag and a value,
 * where tag 5 opens a list of elements made of items. Each value adds a bracketed entry to a trace
 * string. With smode 0 the parsers return that trace; with smode 1 they copy selected fields into
 * DataGameUser.FB and DataGameUser.Base. Every parser seeks back to offset 6 before reading, so
 * the same stream can be passed to more than one of them.
 */
using System;
using System.IO;
using System.Timers;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Net.Sockets;
using Microsoft.Win32;
namespace melnonia{
	partial class TestFx{
		#region 
	    	/* 副本进度 */
	    	[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_fb_npc(
		    System.IO.MemoryStream ret,
		    int smode
		){
			// Grows by one bracketed entry per field, element and item read; only smode 0 returns
			// it.
			string ret_txt = "";
			string fb_name = "";
			string fb_id = "";
			
			// Field number whose value repeats fb_name; the rate and city fields are read at fixed
			// offsets after it.
			int x = 0;
			
			// An empty stream gives an empty result before any seek or DataGameUser write.
			if(ret.Length<1){
				return "";
			}
			int c = 0;
			int a = 0;
			// Leaves c at the index of the first empty map_name slot, or at 0 when no slot is
			// empty.
			for(a=0;a<DataGameUser.FB.map_name.Length;a++){
				if(DataGameUser.FB.map_name[a]==""){
					c = a;
					break;
				}
			}
			string fb_level = "";
			string fb_status = "";
			fb_id = "";
			int data_start = 0;
			int data_len = 0;
			int data_end = 0;
			int data_str_len = 0;
			int data_value_len = 0;
			
			string data_value = "";
			
			//跳过协议号
			ret.Seek(6,System.IO.SeekOrigin.Begin);
			int no=0;
		    	int i=0;
		    	int n=0;
		    	// Each pass decodes one top-level field: a marker byte, a length that is a byte
		    	// for marker 1 or an Int16 for marker 2, a type tag, an Int16 string length when
		    	// the tag is 4, then the value. no counts fields from 0, and every field-specific
		    	// rule below keys on it.
		    	for(no=0;ret.Position<ret.Length;no++){
		    		data_start = 0;
				data_len = 0;
				data_end = 0;
				data_str_len = 0;
				
				data_value = "";
				
				
				ret_txt += "game_fx_fb_npc.no["+ret.Position.ToString()+"]";
				// A marker other than 1 or 2 leaves data_len at 0 and reads no length.
				data_start = Util.ReadByte(ret);
				if(data_start==1){
					data_len = Util.ReadByte(ret);
				}else if(data_start==2){
					data_len = Util.ReadInt16(ret);
				}
				data_end = Util.ReadByte(ret);
				if(data_end==4){
					data_str_len = Util.ReadInt16(ret);
				}
				// Fields 11 and 13 keep their type tag as text, not their value.
				switch(no){
					case 11:
						fb_level = data_end.ToString();
						break;
					case 13:
						fb_status = data_end.ToString();
						break;
				}
				// Tags 1 to 3 read a byte, an Int16 or an Int32 and store it as decimal text. Any
				// tag other than 1 to 5 reads no value and leaves data_value empty.
				if(data_end==1){
					data_value = Util.ReadByte(ret).ToString();
				}else if(data_end==2){
					data_value = Util.ReadInt16(ret).ToString();
				}else if(data_end==3){
					data_value = Util.ReadInt32(ret).ToString();
				}else if(data_end==4){
					data_value = Util.ReadString(ret,data_str_len);
				}else if(data_end==5){
					
					int data_id_ix = 0;
					int data_id_type = 0;
					bool data_id_exp = false;
					
					// A tag-5 list starts with one count byte, followed by that many elements.
					int islen=Util.ReadByte(ret);
					
					ret_txt += "game_fx_fb_npc.no["+no+"]{length["+Convert.ToString(no,16)+"],startIndex["+data_len+"],child["+islen+"]}";
					for(i=0;i<islen;i++){
						data_id_exp = false;
						data_id_ix = 0;
						data_value_len = 0;
						ret_txt += "game_fx_fb_npc.no["+ret.Position+"]{No."+i+"}";
						// An element ends at the terminator type codes checked after each item,
						// which exist only for fields 6, 11 and 13. In any other field, an element
						// runs to the end of the stream and consumes every later field.
						while(!data_id_exp&&ret.Position<ret.Length){
							data_start = 0;
							data_len = 0;
							data_value_len = 0;
							data_str_len = 0;
							data_value = "";
							data_id_type = 0;
							ret_txt += "game_fx_fb_npc.item["+ret.Position+"]";
							
							// Reading the width byte n, seeking forward n and then back 1 leaves
							// the stream n-1 bytes past that byte, so 1 skips nothing and 3 skips
							// two bytes.
							data_start = Util.ReadByte(ret);
							ret.Seek(ret.Position+data_start,System.IO.SeekOrigin.Begin);
							ret.Seek(ret.Position-1,System.IO.SeekOrigin.Begin);
							
							// The item type byte comes next, then a value tag that uses the same
							// codes as top-level fields.
							data_id_type = Util.ReadByte(ret);
							data_value_len = Util.ReadByte(ret);
							
							if(data_value_len == 4){
								data_str_len = Util.ReadInt16(ret);
							}
							
							if(data_value_len==1){
								data_value = Util.ReadByte(ret).ToString();
							}else if(data_value_len==2){
								data_value = Util.ReadInt16(ret).ToString();
							}else if(data_value_len==3){
								data_value = Util.ReadInt32(ret).ToString();
							}else if(data_value_len==4){
								data_value = Util.ReadString(ret,data_str_len);
							}else if(data_value_len==5){
								int sub_ix = 0;
								int sub_type = 0;
								bool sub_exp = false;
								int sub_value_len = 0;
								// A nested list inside an item has sublen sub-entries. They stop
								// early only in field 11, when item type 0x02 meets sub_type 0x34;
								// otherwise they run to the end of the stream.
								int sublen=Util.ReadByte(ret);
								ret_txt += "game_fx_fb_npc.no["+data_id_ix+"]{length["+Convert.ToString(data_id_ix,16)+"],startIndex["+Convert.ToString(data_id_type,16)+"],child["+sublen+"]}";
								for(n=0;n<sublen;n++){
									sub_exp = false;
									sub_ix = 0;
									sub_value_len = 0;
									ret_txt += "game_id_fb_npc.no["+ret.Position+"]{No."+n+"}";
									while(!sub_exp&&ret.Position<ret.Length){
										data_start = 0;
										data_len = 0;
										sub_value_len = 0;
										data_str_len = 0;
										data_value = "";
										sub_type = 0;
										ret_txt += "game_id_fb_npc.item["+ret.Position+"]";
										
										data_start = Util.ReadByte(ret);
										ret.Seek(ret.Position+data_start,System.IO.SeekOrigin.Begin);
										ret.Seek(ret.Position-1,System.IO.SeekOrigin.Begin);
										sub_type = Util.ReadByte(ret);
										sub_value_len = Util.ReadByte(ret);
										if(sub_value_len == 4){
											data_str_len = Util.ReadInt16(ret);
										}
										
										if(sub_value_len==1){
											data_value = Util.ReadByte(ret).ToString();
										}else if(sub_value_len==2){
											data_value = Util.ReadInt16(ret).ToString();
										}else if(sub_value_len==3){
											data_value = Util.ReadInt32(ret).ToString();
										}else if(sub_value_len==4){
											data_value = Util.ReadString(ret,data_str_len);
										}else if(sub_value_len==5){
											// At this depth, tag 5 consumes one byte and opens no
											// further list.
											Util.ReadByte(ret);
										}
										ret_txt +=
										"game_id_fb_npc.no["
										+sub_ix+"]["
										+Convert.ToString(sub_ix,16)+"]["
										+Convert.ToString(sub_type,16)+"]["
										+sub_value_len+"]["
										+data_str_len+"]["
										+data_value+"]\r\n"
										;
										sub_ix++;
										if(no==11&&data_id_type==0x02&&sub_type==0x34){
											sub_exp = true;
										}
									}
								}
							}
							
							// A tag-5 item has already traced its header and its sub-items, so
							// only scalar items are traced here.
							if(data_value_len!=5){
								ret_txt +=
								"game_fx_fb_npc.no["
								+data_id_ix+"]["
								+Convert.ToString(data_id_ix,16)+"]["
								+Convert.ToString(data_id_type,16)+"]["
								+data_value_len+"]["
								+data_str_len+"]["
								+data_value+"]\r\n"
								;
							}
							// In smode 1, element i of field 6 fills slot i by item position: 0 is
							// the id, 1 the name passed through Util.ClearHTML, 2 the level, 9 the
							// desc, 11 the city id, 17 the status and 18 zhanli. Elements past
							// npc_id's length are parsed but not stored.
							if(smode==1&&no==6&&i<DataGameUser.FB.npc_id.Length){
								switch(data_id_ix){
									case 0:
										DataGameUser.FB.npc_id[i] = data_value;
										break;
									case 1:
										DataGameUser.FB.npc_name[i] = Util.ClearHTML(data_value);
										break;
									case 2:
										DataGameUser.FB.npc_level[i] = data_value;
										break;
									case 9:
										DataGameUser.FB.npc_desc[i] = data_value;
										break;
									case 11:
										DataGameUser.FB.npc_city_id[i] = data_value;
										break;
									case 17:
										DataGameUser.FB.npc_status[i] = data_value;
										break;
									case 18:
										DataGameUser.FB.npc_zhanli[i] = data_value;
										break;
								}
							}
							// Advances after the store, so the next item maps to the next position
							// key.
							data_id_ix++;
							if(no==6&&data_id_type==0x16){
								data_id_exp = true;
							}else if(no==11&&data_id_type==0x02){
								data_id_exp = true;
							}else if(no==13&&data_id_type==0x01){
								data_id_exp = true;
							}
						}
					}
				}
				// A list field was traced by its header entry. A scalar field gets one entry with
				// its marker, length, tag, string length and value.
				if(data_end!=5){
					ret_txt +=
					"game_fx_fb_npc.no["
					+ no +"]["
					+Convert.ToString(no,16)+"]["
					+data_len+"][start:"
					+data_start+"]["
					+data_len+"]["
					+data_end+"]["
					+data_str_len+"]["
					+data_value+"]\r\n"
					;
				}
				// Field 1's value becomes fb_name, and each later field that repeats it moves x to
				// that field. For example, a repeat at field 7 makes field 8 fb_rate, field 9
				// fb_ratemax and field 11 city_id. A second repeat shifts the anchor again.
				if(smode==1){
					if(no==1){
						fb_name = data_value;
					}else{
						if(data_value==fb_name&&fb_name!=""){
							x = no;
						}
					}
					if(x>0){
						if(no==(x+1)){
							// TryParse leaves c at 0 for non-numeric text, so such a value stores
							// 0.
							int.TryParse(data_value,out c);
							DataGameUser.FB.fb_rate = c;
						}else
						if(no==(x+2)){
							int.TryParse(data_value,out c);
							DataGameUser.FB.fb_ratemax = c;
						}else
						if(no==(x+4)){
							DataGameUser.Base.city_id = data_value;
						}
					}
				}
		    		// Peeks at the next byte. A 1 or 2 is a field marker, so the stream steps back
		    		// onto it. Any other byte begins a 6-byte gap (that byte plus five more) that
		    		// is skipped. When five or fewer bytes follow it, the byte is instead left to
		    		// be read as the next marker.
		    		if(ret.Position<ret.Length){
	                		c = Util.ReadByte(ret);
		                	if(c==0x01||c==0x02||ret.Position+5>=ret.Length){
		                		ret.Seek(ret.Position-1,System.IO.SeekOrigin.Begin);
		                	}else{
		                		ret.Seek(ret.Position+5,System.IO.SeekOrigin.Begin);
		                	}
		                }
		            }
		            // With smode 1 the output lands in DataGameUser, and the returned fb_id stays
		            // as initialised. Any other smode returns an empty string.
		            if(smode==0){
		            	return ret_txt;
		            }else if(smode==1){
		            	return fb_id;
		            }
			return "";
		}
		/// <summary>
		/// Forwards with smode 0, so the caller gets the trace text.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_fb_num(
		    System.IO.MemoryStream ret
		){
				
			return code_fx_fb_num(ret,0);
		}
		/// <summary>
		/// Uses the same field, list and separator decoding as code_fx_fb_npc, with its own
		/// terminators and one stored value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_fb_num(
		    System.IO.MemoryStream ret,
		    int smode
		){
			string ret_txt = "";
			
			string fb_id = "";
			
			if(ret.Length<1){
				return "";
			}
			int c = 0;
			int data_start = 0;
			int data_len = 0;
			int data_end = 0;
			int data_str_len = 0;
			int data_value_len = 0;
			
			string data_value = "";
			
			//跳过协议号
			ret.Seek(6,System.IO.SeekOrigin.Begin);
			int no = 0;
		    	int i=0;
		    	int n=0;
		    	for(no=0;ret.Position<ret.Length;no++){
				data_start = 0;
				data_len = 0;
				data_end = 0;
				data_str_len = 0;
				
				data_value = "";
				
				// Each field's trace starts with its byte offset in the stream.
				ret_txt += "game_fx_fb_num.no["+ret.Position.ToString()+"]";
				data_start = Util.ReadByte(ret);
				if(data_start==1){
					data_len = Util.ReadByte(ret);
				}else if(data_start==2){
					data_len = Util.ReadInt16(ret);
				}
				data_end = Util.ReadByte(ret);
				if(data_end==4){
					data_str_len = Util.ReadInt16(ret);
				}
				if(data_end==1){
					data_value = Util.ReadByte(ret).ToString();
				}else if(data_end==2){
					data_value = Util.ReadInt16(ret).ToString();
				}else if(data_end==3){
					data_value = Util.ReadInt32(ret).ToString();
				}else if(data_end==4){
					data_value = Util.ReadString(ret,data_str_len);
				}else if(data_end==5){
					int item_ix = 0;
					int item_type = 0;
					bool item_exp = false;
					int islen=Util.ReadByte(ret);
					ret_txt += "game_fx_fb_num.no["+no+"]{length["+Convert.ToString(no,16)+"],startIndex["+data_len+"],child["+islen+"]}";
					for(i=0;i<islen;i++){
						item_exp = false;
						item_ix = 0;
						data_value_len = 0;
						ret_txt += "game_fx_fb_num.no["+ret.Position+"]{No."+i+"}";
						// An element ends only in field 3, at an item of type 0x0c. Lists in other
						// fields run to the end of the stream.
						while(!item_exp&&ret.Position<ret.Length){
							data_start = 0;
							data_len = 0;
							data_value_len = 0;
							data_str_len = 0;
							data_value = "";
							item_type = 0;
							ret_txt += "game_fx_fb_num.item["+ret.Position+"]";
							
							// Reading the width byte n and seeking forward n then back 1 skips n-1
							// bytes, the same as in code_fx_fb_npc.
							data_start = Util.ReadByte(ret);
							ret.Seek(ret.Position+data_start,System.IO.SeekOrigin.Begin);
							ret.Seek(ret.Position-1,System.IO.SeekOrigin.Begin);
							
							item_type = Util.ReadByte(ret);
							data_value_len = Util.ReadByte(ret);
							if(data_value_len == 4){
								data_str_len = Util.ReadInt16(ret);
							}
							if(data_value_len==1){
								data_value = Util.ReadByte(ret).ToString();
							}else if(data_value_len==2){
								data_value = Util.ReadInt16(ret).ToString();
							}else if(data_value_len==3){
								data_value = Util.ReadInt32(ret).ToString();
							}else if(data_value_len==4){
								data_value = Util.ReadString(ret,data_str_len);
							}else if(data_value_len==5){
								int sub_ix = 0;
								int sub_type = 0;
								bool sub_exp = false;
								int sub_value_len = 0;
								int sublen=Util.ReadByte(ret);
								ret_txt += "game_fx_fb_num.no["+item_ix+"]{length["+Convert.ToString(item_ix,16)+"],startIndex["+Convert.ToString(item_type,16)+"],child["+sublen+"]}";
								for(n=0;n<sublen;n++){
									sub_exp = false;
									sub_ix = 0;
									sub_value_len = 0;
									ret_txt += "game_id_fb_num.no["+ret.Position+"]{No."+n+"}";
									while(!sub_exp&&ret.Position<ret.Length){
										data_start = 0;
										data_len = 0;
										sub_value_len = 0;
										data_str_len = 0;
										data_value = "";
										sub_type = 0;
										ret_txt += "game_id_fb_num.item["+ret.Position+"]";
										
										data_start = Util.ReadByte(ret);
										ret.Seek(ret.Position+data_start,System.IO.SeekOrigin.Begin);
										ret.Seek(ret.Position-1,System.IO.SeekOrigin.Begin);
										sub_type = Util.ReadByte(ret);
										sub_value_len = Util.ReadByte(ret);
										if(sub_value_len == 4){
											data_str_len = Util.ReadInt16(ret);
										}
										if(sub_value_len==1){
											data_value = Util.ReadByte(ret).ToString();
										}else if(sub_value_len==2){
											data_value = Util.ReadInt16(ret).ToString();
										}else if(sub_value_len==3){
											data_value = Util.ReadInt32(ret).ToString();
										}else if(sub_value_len==4){
											data_value = Util.ReadString(ret,data_str_len);
										}else if(sub_value_len==5){
											Util.ReadByte(ret);
										}
										ret_txt +=
										"game_id_fb_num.no["
										+sub_ix+"]["
										+Convert.ToString(sub_ix,16)+"]["
										+Convert.ToString(sub_type,16)+"]["
										+sub_value_len+"]["
										+data_str_len+"]["
										+data_value+"]\r\n"
										;
										sub_ix++;
										// Sub-entries end only inside field 3: at item 9 on
										// sub_type 0x02, or at item 10 on sub_type 0x34.
										if(no==0x03&&item_ix==0x09&&sub_type==0x02){
											sub_exp = true;
										}else if(no==0x03&&item_ix==0x0a&&sub_type==0x34){
											sub_exp = true;
										}
									}
								}
							}
							if(data_value_len!=5){
								ret_txt +=
								"game_fx_fb_num.no["
								+item_ix+"]["
								+Convert.ToString(item_ix,16)+"]["
								+Convert.ToString(item_type,16)+"]["
								+data_value_len+"]["
								+data_str_len+"]["
								+data_value+"]\r\n"
								;
							}
							item_ix++;
							if(no==0x03&&item_type==0x0c){
								item_exp = true;
							}
						}
					}
				}
				if(data_end!=5){
					ret_txt +=
					"game_fx_fb_num.no["
					+ no +"]["
					+Convert.ToString(no,16)+"]["
					+data_len+"][start:"
					+data_start+"]["
					+data_len+"]["
					+data_end+"]["
					+data_str_len+"]["
					+data_value+"]\r\n"
					;
				}
				// In smode 1, field 4's value becomes FB.num. Non-numeric or empty text gives 0.
				if(smode==1&&no==0x04){
		        		int.TryParse(data_value,out c);
		        		DataGameUser.FB.num = c;
		        	}
		    		// Steps back onto a 1 or 2 marker; any other byte skips a 6-byte gap unless
		    		// five or fewer bytes follow it.
		    		if(ret.Position<ret.Length){
	                		c = Util.ReadByte(ret);
		                	if(c==0x01||c==0x02||ret.Position+5>=ret.Length){
		                		ret.Seek(ret.Position-1,System.IO.SeekOrigin.Begin);
		                	}else{
		                		ret.Seek(ret.Position+5,System.IO.SeekOrigin.Begin);
		                	}
		                }
				
		            }
		            // smode 0 returns the trace, smode 1 returns fb_id, and any other smode
		            // returns an empty string.
		            if(smode==0){
		            	return ret_txt;
		            }else if(smode==1){
		            	return fb_id;
		            }
			return "";
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_fb_reward(
		    System.IO.MemoryStream ret
		){
			
			// Forwards to the two-argument overload with smode 0.
			return code_fx_fb_reward(ret,0);
		}
	    	#endregion
	}
}
