/*
 * Decodes a binary reply held in a MemoryStream as a run of typed fields starting at offset 6, and
 * either builds a readable trace of every field and list entry or pulls specific data out of it.
 * Each field is a width-prefixed key, a type byte and a value: a byte, an Int16, an Int32, a
 * length-prefixed string, or a list of rows made of similar sub-entries. After each field, a
 * separator step decides whether the next byte starts another field or whether five more bytes are
 * skipped. code_fx_bag_use_error stops once it finds a message string in field 1, code_fx_banghui
 * can copy fields 0 to 10 into the shared DataGameUser.BangHui record, and the single-argument
 * overloads forward with mode 0.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace melnonia
{
    internal partial class TestFx
    {
        /// <summary>
        /// Walks the fields until a message is found or the stream ends. smode 0 returns the trace
        /// followed by the message, smode 1 returns only the message, and any other smode returns
        /// an empty string after the parse has run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_bag_use_error(MemoryStream ret, int smode)
        {
            string log = "";
            string message = "";
            int nextByte = 0;
            // A zero-length stream returns an empty string at once, whatever smode is, before any
            // seek.
            bool isEmpty = ret.Length < 1L;
            if (isEmpty)
            {
                return "";
            }
            int keyWidth = 0;
            int key = 0;
            int valueType = 0;
            int columnType = 0;
            int length = 0;
            string value = "";
            // The first 6 bytes are skipped unread as a header. A stream of 1 to 6 bytes leaves
            // Position at or past Length, so the loop never runs and both modes return an empty
            // string.
            ret.Seek(6L, SeekOrigin.Begin);
            // Zero-based index of the top-level field in the order read. It selects which list
            // holds the message and labels the trace.
            int field = 0;
            while (ret.Position < ret.Length)
            {
                // Once field 1 has produced a message, the loop ends here on the next pass, after
                // that field's separator step and field++ have already run.
                bool messageFound = message != "";
                if (messageFound)
                {
                    break;
                }
                keyWidth = 0;
                key = 0;
                valueType = 0;
                length = 0;
                value = "";
                log = log + "位置:" + ret.Position.ToString() + " 类型:";
                // Key width byte: 1 means a one-byte key and 2 an Int16 key. Any other width reads
                // no key bytes and leaves key at 0, so the next byte is taken as the type.
                keyWidth = Util.ReadByte(ret);
                bool oneByteKey = keyWidth == 1;
                if (oneByteKey)
                {
                    key = Util.ReadByte(ret);
                }
                else
                {
                    bool twoByteKey = keyWidth == 2;
                    if (twoByteKey)
                    {
                        key = Util.ReadInt16(ret);
                    }
                }
                valueType = Util.ReadByte(ret);
                // Type 4 is the only type with a length prefix. The Int16 length is read before
                // the string and is later written to the trace.
                bool hasLength = valueType == 4;
                if (hasLength)
                {
                    length = Util.ReadInt16(ret);
                }
                // Types 1 to 3 become decimal text. A type outside 1 to 5 reads no value and
                // leaves value empty, so the next byte is handled by the separator step.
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
                    value = Util.ReadString(ret, length);
                }
                else if (valueType == 5)
                {
                    int column = 0;
                    int tag = 0;
                    bool rowDone = false;
                    // A list field starts with a one-byte row count, so it holds at most 255 rows.
                    // The list header in the trace shows the field index in decimal and hex, the
                    // key and the row count.
                    int rowCount = Util.ReadByte(ret);
                    log = string.Concat(new string[]
                    {
                        log,
                        " 开始:",
                        field.ToString(),
                        "(",
                        Convert.ToString(field, 16),
                        ") 结束:",
                        key.ToString(),
                        " 标记:",
                        rowCount.ToString(),
                        " 数据: "
                    });
                    for (int i = 0; i < rowCount; i++)
                    {
                        // Once a message is set, the remaining rows are not read.
                        bool messageCaptured = message != "";
                        if (messageCaptured)
                        {
                            break;
                        }
                        rowDone = false;
                        column = 0;
                        columnType = 0;
                        log = log + "位置:" + ret.Position.ToString() + "#" + i.ToString();
                        // Each row is read one sub-entry at a time until a row-end tag or the end
                        // of the stream. In fields other than 1, no tag ends a row, so the first
                        // row consumes everything left and later rows find no data.
                        while (!rowDone && ret.Position < ret.Length)
                        {
                            keyWidth = 0;
                            key = 0;
                            columnType = 0;
                            length = 0;
                            value = "";
                            tag = 0;
                            log = log + " " + ret.Position.ToString() + " ";
                            // The two seeks together skip keyWidth minus 1 bytes, so tag is the
                            // last byte of the sub-entry key. For width 2, the first key byte is
                            // skipped and the second becomes tag. With width 0, the position steps
                            // back onto the width byte, which is then read again as the tag.
                            keyWidth = Util.ReadByte(ret);
                            ret.Seek(ret.Position + keyWidth, SeekOrigin.Begin);
                            ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                            tag = Util.ReadByte(ret);
                            columnType = Util.ReadByte(ret);
                            bool columnHasLength = columnType == 4;
                            if (columnHasLength)
                            {
                                length = Util.ReadInt16(ret);
                            }
                            bool isByte = columnType == 1;
                            if (isByte)
                            {
                                value = Util.ReadByte(ret).ToString();
                            }
                            else
                            {
                                bool isInt16 = columnType == 2;
                                if (isInt16)
                                {
                                    value = Util.ReadInt16(ret).ToString();
                                }
                                else
                                {
                                    bool isInt32 = columnType == 3;
                                    if (isInt32)
                                    {
                                        value = Util.ReadInt32(ret).ToString();
                                    }
                                    else
                                    {
                                        bool isString = columnType == 4;
                                        if (isString)
                                        {
                                            value = Util.ReadString(ret, length);
                                        }
                                        else
                                        {
                                            // A nested list type reads one byte and discards it,
                                            // leaving value empty. Such a sub-entry is left out of
                                            // the trace.
                                            bool isList = columnType == 5;
                                            if (isList)
                                            {
                                                Util.ReadByte(ret).ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            // The message is the value of tag 0 in the first row of field 1. The
                            // break leaves this row, the row loop then stops, and the top of the
                            // field loop ends the parse. If that value is empty, message stays
                            // empty and parsing continues with the next row, where i is no longer
                            // 0.
                            bool isMessage = field == 1 && i == 0 && tag == 0;
                            if (isMessage)
                            {
                                message = value;
                                break;
                            }
                            // Each logged sub-entry shows its index in the row in decimal and hex,
                            // the tag in hex, the type, the string length and the value.
                            bool logColumn = columnType != 5;
                            if (logColumn)
                            {
                                log = string.Concat(new string[]
                                {
                                    log,
                                    " 子开始:",
                                    column.ToString(),
                                    "(",
                                    Convert.ToString(column, 16),
                                    ") 子位置:",
                                    Convert.ToString(tag, 16),
                                    " 子类型:",
                                    columnType.ToString(),
                                    " 子结束:",
                                    length.ToString(),
                                    " 值:",
                                    value,
                                    " "
                                });
                            }
                            // Counts the sub-entries within the current row and is reset to 0 for
                            // each row.
                            column++;
                            // In field 1, a sub-entry with tag 2 closes the row after it has been
                            // logged. A row there is therefore the run of sub-entries up to and
                            // including tag 2.
                            bool isRowEnd = field == 1 && tag == 2;
                            if (isRowEnd)
                            {
                                rowDone = true;
                            }
                        }
                    }
                }
                // A list field has already written its own header, so only scalar fields get this
                // entry. It shows the field index in decimal and hex, the key on either side of
                // its width, the type, the string length and the value.
                bool logField = valueType != 5;
                if (logField)
                {
                    log = string.Concat(new string[]
                    {
                        log,
                        " 开始:",
                        field.ToString(),
                        "(",
                        Convert.ToString(field, 16),
                        ") 位置:",
                        key.ToString(),
                        "(",
                        keyWidth.ToString(),
                        " ",
                        key.ToString(),
                        ") 类型:",
                        valueType.ToString(),
                        " 结束:",
                        length.ToString(),
                        " 值:",
                        value,
                        " "
                    });
                }
                bool hasMore = ret.Position < ret.Length;
                if (hasMore)
                {
                    // Separator step: a next byte of 1 or 2 is taken as the key width of the next
                    // field and is put back. Any other byte is consumed along with five more when
                    // the position stays short of the end. For example, in a stream of length 100
                    // with the byte read at 90, Position becomes 91, 96 < 100, and reading resumes
                    // at 96. Otherwise the position steps back, and that byte is read as the next
                    // key width.
                    nextByte = Util.ReadByte(ret);
                    switch (nextByte)
                    {
                        case 1:
                        case 2:
                            ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                            break;
                        default:
                            {
                                bool canSkip = ret.Position + 5L < ret.Length;
                                if (canSkip)
                                {
                                    ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
                                }
                                else
                                {
                                    ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                                }
                                break;
                            }
                    }
                }
                // Incremented on every pass, for scalars and lists alike, so field indexes follow
                // the order in which fields appear.
                field++;
            }
            // The message is appended after the whole trace, so in mode 0 it ends the returned
            // text.
            bool dumpMode = smode == 0;
            if (dumpMode)
            {
                return log + message;
            }
            bool messageMode = smode == 1;
            if (messageMode)
            {
                return message;
            }
            return "";
        }
        /// <summary>
        /// Forwards with smode 0, so the caller gets the text trace.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_banghui(MemoryStream ret)
        {
            return TestFx.code_fx_banghui(ret, 0);
        }
        /// <summary>
        /// Parses the same layout as code_fx_bag_use_error but never stops early. smode 0 returns
        /// the trace, smode 1 fills DataGameUser.BangHui and returns an empty string, and any other
        /// smode parses and returns an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_banghui(MemoryStream ret, int smode)
        {
            string log = "";
            // No statement assigns this, so mode 1 returns an empty string and its output is the
            // writes to DataGameUser.BangHui.
            string result = "";
            int nextByte = 0;
            bool isEmpty = ret.Length < 1L;
            if (isEmpty)
            {
                return "";
            }
            int keyWidth = 0;
            int key = 0;
            int valueType = 0;
            int columnType = 0;
            int length = 0;
            string value = "";
            // Uses the same 6-byte header skip as code_fx_bag_use_error, so streams of 1 to 6
            // bytes leave nothing to parse.
            ret.Seek(6L, SeekOrigin.Begin);
            int field = 0;
            while (ret.Position < ret.Length)
            {
                keyWidth = 0;
                key = 0;
                valueType = 0;
                length = 0;
                value = "";
                log = log + "位置:" + ret.Position.ToString() + " 类型:";
                keyWidth = Util.ReadByte(ret);
                // Widths other than 1 or 2 read no key bytes and leave key at 0.
                switch (keyWidth)
                {
                    case 1:
                        key = Util.ReadByte(ret);
                        break;
                    case 2:
                        key = Util.ReadInt16(ret);
                        break;
                }
                valueType = Util.ReadByte(ret);
                bool hasLength = valueType == 4;
                if (hasLength)
                {
                    length = Util.ReadInt16(ret);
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
                    value = Util.ReadString(ret, length);
                }
                else if (valueType == 5)
                {
                    int column = 0;
                    int tag = 0;
                    bool rowDone = false;
                    // The one-byte row count bounds the list at 255 rows. Rows are read in full
                    // here, with no early exit.
                    int rowCount = Util.ReadByte(ret);
                    log = string.Concat(new string[]
                    {
                        log,
                        " 开始:",
                        field.ToString(),
                        "(",
                        Convert.ToString(field, 16),
                        ") 结束:",
                        key.ToString(),
                        " 标记:",
                        rowCount.ToString(),
                        " 数据: "
                    });
                    for (int i = 0; i < rowCount; i++)
                    {
                        rowDone = false;
                        column = 0;
                        columnType = 0;
                        log = log + "位置:" + ret.Position.ToString() + "#" + i.ToString();
                        // A row ends only on the field-specific tags checked below, or when the
                        // stream runs out.
                        while (!rowDone && ret.Position < ret.Length)
                        {
                            keyWidth = 0;
                            key = 0;
                            columnType = 0;
                            length = 0;
                            value = "";
                            tag = 0;
                            log = log + " " + ret.Position.ToString() + " ";
                            // As in code_fx_bag_use_error, the two seeks leave tag as the last
                            // byte of the keyWidth-byte key. Width 0 makes the width byte itself
                            // the tag.
                            keyWidth = Util.ReadByte(ret);
                            ret.Seek(ret.Position + keyWidth, SeekOrigin.Begin);
                            ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                            tag = Util.ReadByte(ret);
                            columnType = Util.ReadByte(ret);
                            bool columnHasLength = columnType == 4;
                            if (columnHasLength)
                            {
                                length = Util.ReadInt16(ret);
                            }
                            if (columnType == 1)
                            {
                                value = Util.ReadByte(ret).ToString();
                            }
                            else if (columnType == 2)
                            {
                                value = Util.ReadInt16(ret).ToString();
                            }
                            else if (columnType == 3)
                            {
                                value = Util.ReadInt32(ret).ToString();
                            }
                            else if (columnType == 4)
                            {
                                value = Util.ReadString(ret, length);
                            }
                            else if (columnType == 5)
                            {
                                // The byte read for a nested list is discarded, so value stays
                                // empty and the sub-entry is left out of the trace.
                                Util.ReadByte(ret).ToString();
                            }
                            bool logColumn = columnType != 5;
                            if (logColumn)
                            {
                                log = string.Concat(new string[]
                                {
                                    log,
                                    " 子开始:",
                                    column.ToString(),
                                    "(",
                                    Convert.ToString(column, 16),
                                    ") 子位置:",
                                    Convert.ToString(tag, 16),
                                    " 子类型:",
                                    columnType.ToString(),
                                    " 子结束:",
                                    length.ToString(),
                                    " 值:",
                                    value,
                                    " "
                                });
                            }
                            column++;
                            // Row-end tags differ by field: tag 3 in field 11, tag 1 in field 16
                            // and tag 4 in field 17. A list in any other field has no row-end tag,
                            // so its first row reads until the stream ends.
                            bool field11End = field == 11 && tag == 3;
                            if (field11End)
                            {
                                rowDone = true;
                            }
                            else
                            {
                                bool field16End = field == 16 && tag == 1;
                                if (field16End)
                                {
                                    rowDone = true;
                                }
                                else
                                {
                                    bool field17End = field == 17 && tag == 4;
                                    if (field17End)
                                    {
                                        rowDone = true;
                                    }
                                }
                            }
                        }
                    }
                }
                // Only scalar fields get this entry, because a list field wrote its header before
                // its rows.
                bool logField = valueType != 5;
                if (logField)
                {
                    log = string.Concat(new string[]
                    {
                        log,
                        " 开始:",
                        field.ToString(),
                        "(",
                        Convert.ToString(field, 16),
                        ") 位置:",
                        key.ToString(),
                        "(",
                        keyWidth.ToString(),
                        " ",
                        key.ToString(),
                        ") 类型:",
                        valueType.ToString(),
                        " 结束:",
                        length.ToString(),
                        " 值:",
                        value,
                        " "
                    });
                }
                // Mode 1 copies each field's final value into the guild record by field order 0 to
                // 10, and field 11 onward is ignored. A list field leaves the value of its last
                // logged sub-entry, and an unknown type leaves an empty string.
                bool storeRecord = smode == 1;
                if (storeRecord)
                {
                    // The writes happen as each field is parsed. A reply with fewer than 11 fields
                    // leaves the higher-numbered members holding whatever an earlier call stored.
                    switch (field)
                    {
                        case 0:
                            DataGameUser.BangHui.id = value;
                            break;
                        case 1:
                            DataGameUser.BangHui.name = value;
                            break;
                        case 2:
                            DataGameUser.BangHui.level = value;
                            break;
                        case 3:
                            DataGameUser.BangHui.top = value;
                            break;
                        case 4:
                            DataGameUser.BangHui.num = value;
                            break;
                        case 5:
                            DataGameUser.BangHui.nummax = value;
                            break;
                        case 6:
                            DataGameUser.BangHui.exp = value;
                            break;
                        case 7:
                            DataGameUser.BangHui.expmax = value;
                            break;
                        case 8:
                            DataGameUser.BangHui.money = value;
                            break;
                        case 9:
                            DataGameUser.BangHui.master = value;
                            break;
                        case 10:
                            DataGameUser.BangHui.desc = value;
                            break;
                    }
                }
                bool hasMore = ret.Position < ret.Length;
                if (hasMore)
                {
                    // Uses the same separator rule as code_fx_bag_use_error: a 1 or 2 is put back
                    // as the next key width, and any other byte is skipped with five more when the
                    // position stays short of the end.
                    nextByte = Util.ReadByte(ret);
                    switch (nextByte)
                    {
                        case 1:
                        case 2:
                            ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                            break;
                        default:
                            {
                                bool canSkip = ret.Position + 5L < ret.Length;
                                if (canSkip)
                                {
                                    ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
                                }
                                else
                                {
                                    ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                                }
                                break;
                            }
                    }
                }
                field++;
            }
            // Mode 0 returns only the trace, because this parser collects no message.
            bool dumpMode = smode == 0;
            if (dumpMode)
            {
                return log;
            }
            bool recordMode = smode == 1;
            if (recordMode)
            {
                return result;
            }
            return "";
        }
        /// <summary>
        /// Forwards to the two-argument code_fx_banghui_boss overload with smode 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_banghui_boss(MemoryStream ret)
        {
            return TestFx.code_fx_banghui_boss(ret, 0);
        }
    }
}
