/*
 * Serves 452 text entries packed end to end as UTF-8 in one shared byte array, decoding each entry
 * only when it is first requested. Every GetTextN reads Cache[N] and, while that slot is still
 * null, calls DecodeAndCache with N, the entry's starting byte offset and its byte length; the
 * decoded string is stored back into slot N, so later calls return it without decoding. The byte
 * ranges tile the array in index order with no gaps or overlaps: entry 0 covers bytes 0 to 8,
 * entry 1 starts at 9, and entry 451 ends at byte 11612. EncodedBytes therefore needs at least
 * 11613 bytes and Cache at least 452 slots, and both static fields must be assigned before the
 * first getter runs.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;


namespace App.Text
{
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal partial class StringTable
    {
        /// <summary>
        /// Holds every entry's UTF-8 bytes back to back, and entry N occupies the half-open range
        /// from its offset to offset plus length. As a static field it starts null, and a getter
        /// that misses its cache before this is assigned reaches Encoding.UTF8.GetString with a
        /// null array, which throws ArgumentNullException. The array must hold at least 11613 bytes
        /// (11609 + 4 for the final entry), or decoding a late entry throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static byte[] EncodedBytes;
        /// <summary>
        /// One slot per entry, indexed by the same N as GetTextN. A null slot means the entry has
        /// not been decoded yet, and any non-null value is returned as is, without being compared
        /// against the bytes. It needs at least 452 elements: a shorter array makes the getters for
        /// the missing indices throw IndexOutOfRangeException, and a null field throws
        /// NullReferenceException on the first read. Assigning a fresh array forces every entry to
        /// be decoded again, while replacing EncodedBytes alone leaves already filled slots holding
        /// text decoded from the old bytes.
        /// </summary>
        internal static string[] Cache;

        /// <summary>
        /// Slow path shared by all the getters: decodes one byte range, stores the result in the
        /// given slot and returns it. The index only selects the slot and plays no part in locating
        /// the bytes, so each caller must pass the offset and length that belong to its own index.
        /// A mismatch would store one entry's text under another entry's slot, and every later call
        /// to that getter would keep returning it. Two threads that miss the same slot at the same
        /// moment both decode and both write, each storing a string with the same characters as
        /// long as the bytes are unchanged.
        /// </summary>
        private static string DecodeAndCache(Int32 index, Int32 offset, Int32 length)
        {
            // Length counts bytes, not characters: a multi-byte UTF-8 sequence becomes one char or
            // a surrogate pair, so the string can be shorter than length, for example three bytes
            // yielding a single character. Encoding.UTF8 replaces invalid sequences with U+FFFD
            // instead of throwing, so a range that cuts a sequence in half decodes to replacement
            // characters rather than failing. A length of 0 yields an empty string.
            string text = Encoding.UTF8.GetString(StringTable.EncodedBytes, offset, length);
            // Writing the slot before returning is what lets the null check in the getters skip
            // decoding from the second call onward. Without this store, every call would decode
            // again and allocate a new string.
            StringTable.Cache[index] = text;
            // Reads the slot back and returns whatever it now holds, falling back to the local
            // text only if the slot reads null. In the single-threaded case this is the string
            // that was just stored.
            return StringTable.Cache[index] ?? text;
        }

        /// <summary>
        /// Entry 0 spans bytes 0 through 8. Its end, 0 + 9 = 9, is exactly where entry 1 begins,
        /// and every following getter continues this pattern of starting where the previous entry
        /// ends.
        /// </summary>
        public static string GetText0() =>
            StringTable.Cache[0] ?? StringTable.DecodeAndCache(0, 0, 9);

        /// <summary>
        /// Starts at 9 = 0 + 9 and ends before 28, where entry 2 begins. If this entry grew to 21
        /// bytes, entry 2 would have to move to 30, and every later offset would shift by the same
        /// 2 bytes.
        /// </summary>
        public static string GetText1() =>
            StringTable.Cache[1] ?? StringTable.DecodeAndCache(1, 9, 19);

        /// <summary>
        /// Covers bytes 28 to 46. Its 19 bytes decode to at most 19 characters, and to fewer if any
        /// of them belong to multi-byte sequences.
        /// </summary>
        public static string GetText2() =>
            StringTable.Cache[2] ?? StringTable.DecodeAndCache(2, 28, 19);

        /// <summary>
        /// Starts at 47 = 28 + 19. After the first call, this getter costs only one array read and
        /// a null test.
        /// </summary>
        public static string GetText3() =>
            StringTable.Cache[3] ?? StringTable.DecodeAndCache(3, 47, 20);

        /// <summary>
        /// Covers bytes 67 to 78. It is the last entry before the zero-length entry 5, so its end,
        /// 67 + 12 = 79, is also where entries 5 and 6 both begin.
        /// </summary>
        public static string GetText4() =>
            StringTable.Cache[4] ?? StringTable.DecodeAndCache(4, 67, 12);

        /// <summary>
        /// A zero-length range: it starts at 79 and ends at 79, so entry 6 shares the same start
        /// offset. Decoding it yields an empty string, which is non-null, so the slot counts as
        /// filled and later calls return it without calling DecodeAndCache again.
        /// </summary>
        public static string GetText5() =>
            StringTable.Cache[5] ?? StringTable.DecodeAndCache(5, 79, 0);

        /// <summary>
        /// Begins at 79 because entry 5 consumed no bytes. It covers 79 through 101, and entry 7
        /// follows at 102.
        /// </summary>
        public static string GetText6() =>
            StringTable.Cache[6] ?? StringTable.DecodeAndCache(6, 79, 23);

        /// <summary>
        /// A four-byte entry at 102 to 105. It decodes to between one and four characters,
        /// depending on how the bytes form UTF-8 sequences.
        /// </summary>
        public static string GetText7() =>
            StringTable.Cache[7] ?? StringTable.DecodeAndCache(7, 102, 4);

        public static string GetText8() =>
            StringTable.Cache[8] ?? StringTable.DecodeAndCache(8, 106, 5);

        /// <summary>
        /// Starts at 111 = 106 + 5 and ends before 131, where entry 10 begins.
        /// </summary>
        public static string GetText9() =>
            StringTable.Cache[9] ?? StringTable.DecodeAndCache(9, 111, 20);

        public static string GetText10() =>
            StringTable.Cache[10] ?? StringTable.DecodeAndCache(10, 131, 9);

        public static string GetText11() =>
            StringTable.Cache[11] ?? StringTable.DecodeAndCache(11, 140, 11);

        public static string GetText12() =>
            StringTable.Cache[12] ?? StringTable.DecodeAndCache(12, 151, 9);

        public static string GetText13() =>
            StringTable.Cache[13] ?? StringTable.DecodeAndCache(13, 160, 8);

        /// <summary>
        /// Ends at 175 = 168 + 7. That is the first byte of the run of one-byte entries 15 through
        /// 20.
        /// </summary>
        public static string GetText14() =>
            StringTable.Cache[14] ?? StringTable.DecodeAndCache(14, 168, 7);

        /// <summary>
        /// First of six consecutive one-byte entries, 15 through 20, which occupy bytes 175 to 180.
        /// A lone byte below 0x80 decodes to one character; any other lone byte is not a complete
        /// UTF-8 sequence and decodes to U+FFFD.
        /// </summary>
        public static string GetText15() =>
            StringTable.Cache[15] ?? StringTable.DecodeAndCache(15, 175, 1);

        public static string GetText16() =>
            StringTable.Cache[16] ?? StringTable.DecodeAndCache(16, 176, 1);

        public static string GetText17() =>
            StringTable.Cache[17] ?? StringTable.DecodeAndCache(17, 177, 1);

        public static string GetText18() =>
            StringTable.Cache[18] ?? StringTable.DecodeAndCache(18, 178, 1);

        public static string GetText19() =>
            StringTable.Cache[19] ?? StringTable.DecodeAndCache(19, 179, 1);

        /// <summary>
        /// Last of the one-byte run, at byte 180. Entry 21 therefore starts at 181 = 180 + 1.
        /// </summary>
        public static string GetText20() =>
            StringTable.Cache[20] ?? StringTable.DecodeAndCache(20, 180, 1);

        public static string GetText21() =>
            StringTable.Cache[21] ?? StringTable.DecodeAndCache(21, 181, 17);

        public static string GetText22() =>
            StringTable.Cache[22] ?? StringTable.DecodeAndCache(22, 198, 4);

        /// <summary>
        /// A 66-byte range from 202 to 267. Its end, 202 + 66 = 268, is the start of the larger
        /// entry 24.
        /// </summary>
        public static string GetText23() =>
            StringTable.Cache[23] ?? StringTable.DecodeAndCache(23, 202, 66);

        /// <summary>
        /// Covers 257 bytes, from 268 to 524. This is the first entry longer than 255 bytes, which
        /// shows that lengths are plain Int32 byte counts with no per-entry limit here. Entry 25
        /// starts at 268 + 257 = 525.
        /// </summary>
        public static string GetText24() =>
            StringTable.Cache[24] ?? StringTable.DecodeAndCache(24, 268, 257);

        /// <summary>
        /// Starts at 525, immediately after entry 24's 257 bytes, and ends before 541.
        /// </summary>
        public static string GetText25() =>
            StringTable.Cache[25] ?? StringTable.DecodeAndCache(25, 525, 16);

        public static string GetText26() =>
            StringTable.Cache[26] ?? StringTable.DecodeAndCache(26, 541, 28);

        public static string GetText27() =>
            StringTable.Cache[27] ?? StringTable.DecodeAndCache(27, 569, 43);

        public static string GetText28() =>
            StringTable.Cache[28] ?? StringTable.DecodeAndCache(28, 612, 12);

        public static string GetText29() =>
            StringTable.Cache[29] ?? StringTable.DecodeAndCache(29, 624, 5);

        public static string GetText30() =>
            StringTable.Cache[30] ?? StringTable.DecodeAndCache(30, 629, 33);

        public static string GetText31() =>
            StringTable.Cache[31] ?? StringTable.DecodeAndCache(31, 662, 7);

        /// <summary>
        /// A two-byte entry at 669 and 670. It yields one character if the pair forms a single
        /// UTF-8 sequence, or two if both bytes are below 0x80.
        /// </summary>
        public static string GetText32() =>
            StringTable.Cache[32] ?? StringTable.DecodeAndCache(32, 669, 2);

        /// <summary>
        /// Covers 241 bytes, from 671 to 911. On its first call it decodes the whole range and
        /// allocates the string once; later calls share that same instance, which strings, being
        /// immutable, allow.
        /// </summary>
        public static string GetText33() =>
            StringTable.Cache[33] ?? StringTable.DecodeAndCache(33, 671, 241);

        /// <summary>
        /// Starts at 912 = 671 + 241, the end of entry 33's long range.
        /// </summary>
        public static string GetText34() =>
            StringTable.Cache[34] ?? StringTable.DecodeAndCache(34, 912, 29);

        public static string GetText35() =>
            StringTable.Cache[35] ?? StringTable.DecodeAndCache(35, 941, 1);

        public static string GetText36() =>
            StringTable.Cache[36] ?? StringTable.DecodeAndCache(36, 942, 10);

        public static string GetText37() =>
            StringTable.Cache[37] ?? StringTable.DecodeAndCache(37, 952, 1);

        public static string GetText38() =>
            StringTable.Cache[38] ?? StringTable.DecodeAndCache(38, 953, 18);

        public static string GetText39() =>
            StringTable.Cache[39] ?? StringTable.DecodeAndCache(39, 971, 54);

        /// <summary>
        /// Starts at 1025 = 971 + 54 and covers a single byte, so entry 41 begins at 1026.
        /// </summary>
        public static string GetText40() =>
            StringTable.Cache[40] ?? StringTable.DecodeAndCache(40, 1025, 1);

        public static string GetText41() =>
            StringTable.Cache[41] ?? StringTable.DecodeAndCache(41, 1026, 10);

        public static string GetText42() =>
            StringTable.Cache[42] ?? StringTable.DecodeAndCache(42, 1036, 3);

        public static string GetText43() =>
            StringTable.Cache[43] ?? StringTable.DecodeAndCache(43, 1039, 10);

        public static string GetText44() =>
            StringTable.Cache[44] ?? StringTable.DecodeAndCache(44, 1049, 13);

        public static string GetText45() =>
            StringTable.Cache[45] ?? StringTable.DecodeAndCache(45, 1062, 13);

        public static string GetText46() =>
            StringTable.Cache[46] ?? StringTable.DecodeAndCache(46, 1075, 3);

        public static string GetText47() =>
            StringTable.Cache[47] ?? StringTable.DecodeAndCache(47, 1078, 5);

        public static string GetText48() =>
            StringTable.Cache[48] ?? StringTable.DecodeAndCache(48, 1083, 1);

        public static string GetText49() =>
            StringTable.Cache[49] ?? StringTable.DecodeAndCache(49, 1084, 9);

        public static string GetText50() =>
            StringTable.Cache[50] ?? StringTable.DecodeAndCache(50, 1093, 8);

        public static string GetText51() =>
            StringTable.Cache[51] ?? StringTable.DecodeAndCache(51, 1101, 9);

        public static string GetText52() =>
            StringTable.Cache[52] ?? StringTable.DecodeAndCache(52, 1110, 11);

        public static string GetText53() =>
            StringTable.Cache[53] ?? StringTable.DecodeAndCache(53, 1121, 4);

        /// <summary>
        /// Covers bytes 1125 to 1134. Inserting a new entry anywhere before this one would require
        /// shifting this offset and every later one by the new entry's length.
        /// </summary>
        public static string GetText54() =>
            StringTable.Cache[54] ?? StringTable.DecodeAndCache(54, 1125, 10);

        public static string GetText55() =>
            StringTable.Cache[55] ?? StringTable.DecodeAndCache(55, 1135, 32);

        public static string GetText56() =>
            StringTable.Cache[56] ?? StringTable.DecodeAndCache(56, 1167, 20);

        public static string GetText57() =>
            StringTable.Cache[57] ?? StringTable.DecodeAndCache(57, 1187, 5);

        public static string GetText58() =>
            StringTable.Cache[58] ?? StringTable.DecodeAndCache(58, 1192, 6);

        public static string GetText59() =>
            StringTable.Cache[59] ?? StringTable.DecodeAndCache(59, 1198, 11);

        public static string GetText60() =>
            StringTable.Cache[60] ?? StringTable.DecodeAndCache(60, 1209, 5);

        public static string GetText61() =>
            StringTable.Cache[61] ?? StringTable.DecodeAndCache(61, 1214, 7);

        public static string GetText62() =>
            StringTable.Cache[62] ?? StringTable.DecodeAndCache(62, 1221, 6);

        public static string GetText63() =>
            StringTable.Cache[63] ?? StringTable.DecodeAndCache(63, 1227, 6);

        public static string GetText64() =>
            StringTable.Cache[64] ?? StringTable.DecodeAndCache(64, 1233, 4);

        public static string GetText65() =>
            StringTable.Cache[65] ?? StringTable.DecodeAndCache(65, 1237, 7);

        public static string GetText66() =>
            StringTable.Cache[66] ?? StringTable.DecodeAndCache(66, 1244, 13);

        public static string GetText67() =>
            StringTable.Cache[67] ?? StringTable.DecodeAndCache(67, 1257, 6);

        public static string GetText68() =>
            StringTable.Cache[68] ?? StringTable.DecodeAndCache(68, 1263, 10);

        public static string GetText69() =>
            StringTable.Cache[69] ?? StringTable.DecodeAndCache(69, 1273, 6);

        /// <summary>
        /// A 22-byte range, 1279 to 1300, with entry 71 following at 1301.
        /// </summary>
        public static string GetText70() =>
            StringTable.Cache[70] ?? StringTable.DecodeAndCache(70, 1279, 22);

        public static string GetText71() =>
            StringTable.Cache[71] ?? StringTable.DecodeAndCache(71, 1301, 6);

        public static string GetText72() =>
            StringTable.Cache[72] ?? StringTable.DecodeAndCache(72, 1307, 12);

        public static string GetText73() =>
            StringTable.Cache[73] ?? StringTable.DecodeAndCache(73, 1319, 6);

        public static string GetText74() =>
            StringTable.Cache[74] ?? StringTable.DecodeAndCache(74, 1325, 8);

        public static string GetText75() =>
            StringTable.Cache[75] ?? StringTable.DecodeAndCache(75, 1333, 13);

        public static string GetText76() =>
            StringTable.Cache[76] ?? StringTable.DecodeAndCache(76, 1346, 11);

        public static string GetText77() =>
            StringTable.Cache[77] ?? StringTable.DecodeAndCache(77, 1357, 15);

        public static string GetText78() =>
            StringTable.Cache[78] ?? StringTable.DecodeAndCache(78, 1372, 6);

        public static string GetText79() =>
            StringTable.Cache[79] ?? StringTable.DecodeAndCache(79, 1378, 6);

        public static string GetText80() =>
            StringTable.Cache[80] ?? StringTable.DecodeAndCache(80, 1384, 6);

        public static string GetText81() =>
            StringTable.Cache[81] ?? StringTable.DecodeAndCache(81, 1390, 4);

        /// <summary>
        /// Begins a run of three one-byte entries, 82 to 84, at bytes 1394, 1395 and 1396.
        /// </summary>
        public static string GetText82() =>
            StringTable.Cache[82] ?? StringTable.DecodeAndCache(82, 1394, 1);

        public static string GetText83() =>
            StringTable.Cache[83] ?? StringTable.DecodeAndCache(83, 1395, 1);

        public static string GetText84() =>
            StringTable.Cache[84] ?? StringTable.DecodeAndCache(84, 1396, 1);

        /// <summary>
        /// The first of three two-byte entries, 85 to 87, at 1397, 1399 and 1401. Each offset is
        /// the previous one plus 2.
        /// </summary>
        public static string GetText85() =>
            StringTable.Cache[85] ?? StringTable.DecodeAndCache(85, 1397, 2);

        public static string GetText86() =>
            StringTable.Cache[86] ?? StringTable.DecodeAndCache(86, 1399, 2);

        public static string GetText87() =>
            StringTable.Cache[87] ?? StringTable.DecodeAndCache(87, 1401, 2);

        public static string GetText88() =>
            StringTable.Cache[88] ?? StringTable.DecodeAndCache(88, 1403, 3);

        public static string GetText89() =>
            StringTable.Cache[89] ?? StringTable.DecodeAndCache(89, 1406, 1);

        public static string GetText90() =>
            StringTable.Cache[90] ?? StringTable.DecodeAndCache(90, 1407, 5);

        public static string GetText91() =>
            StringTable.Cache[91] ?? StringTable.DecodeAndCache(91, 1412, 2);

        public static string GetText92() =>
            StringTable.Cache[92] ?? StringTable.DecodeAndCache(92, 1414, 9);

        public static string GetText93() =>
            StringTable.Cache[93] ?? StringTable.DecodeAndCache(93, 1423, 14);

        /// <summary>
        /// Covers 80 bytes, 1437 to 1516. Entry 95 starts at 1437 + 80 = 1517.
        /// </summary>
        public static string GetText94() =>
            StringTable.Cache[94] ?? StringTable.DecodeAndCache(94, 1437, 80);

        public static string GetText95() =>
            StringTable.Cache[95] ?? StringTable.DecodeAndCache(95, 1517, 38);

        public static string GetText96() =>
            StringTable.Cache[96] ?? StringTable.DecodeAndCache(96, 1555, 37);

        public static string GetText97() =>
            StringTable.Cache[97] ?? StringTable.DecodeAndCache(97, 1592, 14);

        public static string GetText98() =>
            StringTable.Cache[98] ?? StringTable.DecodeAndCache(98, 1606, 26);

        public static string GetText99() =>
            StringTable.Cache[99] ?? StringTable.DecodeAndCache(99, 1632, 6);

        public static string GetText100() =>
            StringTable.Cache[100] ?? StringTable.DecodeAndCache(100, 1638, 20);

        public static string GetText101() =>
            StringTable.Cache[101] ?? StringTable.DecodeAndCache(101, 1658, 14);

        public static string GetText102() =>
            StringTable.Cache[102] ?? StringTable.DecodeAndCache(102, 1672, 11);

        /// <summary>
        /// Covers 314 bytes, from 1683 to 1996. Entry 104 begins at 1683 + 314 = 1997.
        /// </summary>
        public static string GetText103() =>
            StringTable.Cache[103] ?? StringTable.DecodeAndCache(103, 1683, 314);

        public static string GetText104() =>
            StringTable.Cache[104] ?? StringTable.DecodeAndCache(104, 1997, 2);

        public static string GetText105() =>
            StringTable.Cache[105] ?? StringTable.DecodeAndCache(105, 1999, 5);

        public static string GetText106() =>
            StringTable.Cache[106] ?? StringTable.DecodeAndCache(106, 2004, 15);

        /// <summary>
        /// A 141-byte range, 2019 to 2159, decoded in full the first time this getter finds its
        /// slot null.
        /// </summary>
        public static string GetText107() =>
            StringTable.Cache[107] ?? StringTable.DecodeAndCache(107, 2019, 141);

        public static string GetText108() =>
            StringTable.Cache[108] ?? StringTable.DecodeAndCache(108, 2160, 15);

        /// <summary>
        /// Covers 196 bytes, from 2175 to 2370, with the next entry at 2175 + 196 = 2371.
        /// </summary>
        public static string GetText109() =>
            StringTable.Cache[109] ?? StringTable.DecodeAndCache(109, 2175, 196);

        public static string GetText110() =>
            StringTable.Cache[110] ?? StringTable.DecodeAndCache(110, 2371, 10);

        public static string GetText111() =>
            StringTable.Cache[111] ?? StringTable.DecodeAndCache(111, 2381, 7);

        public static string GetText112() =>
            StringTable.Cache[112] ?? StringTable.DecodeAndCache(112, 2388, 6);

        public static string GetText113() =>
            StringTable.Cache[113] ?? StringTable.DecodeAndCache(113, 2394, 26);

        public static string GetText114() =>
            StringTable.Cache[114] ?? StringTable.DecodeAndCache(114, 2420, 19);

        public static string GetText115() =>
            StringTable.Cache[115] ?? StringTable.DecodeAndCache(115, 2439, 16);

        public static string GetText116() =>
            StringTable.Cache[116] ?? StringTable.DecodeAndCache(116, 2455, 14);

        /// <summary>
        /// Covers bytes 2469 to 2530. Its 62 bytes decode to at most 62 characters.
        /// </summary>
        public static string GetText117() =>
            StringTable.Cache[117] ?? StringTable.DecodeAndCache(117, 2469, 62);

        public static string GetText118() =>
            StringTable.Cache[118] ?? StringTable.DecodeAndCache(118, 2531, 7);

        public static string GetText119() =>
            StringTable.Cache[119] ?? StringTable.DecodeAndCache(119, 2538, 33);

        public static string GetText120() =>
            StringTable.Cache[120] ?? StringTable.DecodeAndCache(120, 2571, 13);

        public static string GetText121() =>
            StringTable.Cache[121] ?? StringTable.DecodeAndCache(121, 2584, 10);

        public static string GetText122() =>
            StringTable.Cache[122] ?? StringTable.DecodeAndCache(122, 2594, 6);

        public static string GetText123() =>
            StringTable.Cache[123] ?? StringTable.DecodeAndCache(123, 2600, 8);

        public static string GetText124() =>
            StringTable.Cache[124] ?? StringTable.DecodeAndCache(124, 2608, 13);

        public static string GetText125() =>
            StringTable.Cache[125] ?? StringTable.DecodeAndCache(125, 2621, 11);

        public static string GetText126() =>
            StringTable.Cache[126] ?? StringTable.DecodeAndCache(126, 2632, 14);

        public static string GetText127() =>
            StringTable.Cache[127] ?? StringTable.DecodeAndCache(127, 2646, 13);

        public static string GetText128() =>
            StringTable.Cache[128] ?? StringTable.DecodeAndCache(128, 2659, 10);

        /// <summary>
        /// A 69-byte range starting at 2669, so entry 130 begins at 2738.
        /// </summary>
        public static string GetText129() =>
            StringTable.Cache[129] ?? StringTable.DecodeAndCache(129, 2669, 69);

        public static string GetText130() =>
            StringTable.Cache[130] ?? StringTable.DecodeAndCache(130, 2738, 15);

        public static string GetText131() =>
            StringTable.Cache[131] ?? StringTable.DecodeAndCache(131, 2753, 16);

        public static string GetText132() =>
            StringTable.Cache[132] ?? StringTable.DecodeAndCache(132, 2769, 48);

        public static string GetText133() =>
            StringTable.Cache[133] ?? StringTable.DecodeAndCache(133, 2817, 12);

        public static string GetText134() =>
            StringTable.Cache[134] ?? StringTable.DecodeAndCache(134, 2829, 31);

        public static string GetText135() =>
            StringTable.Cache[135] ?? StringTable.DecodeAndCache(135, 2860, 55);

        public static string GetText136() =>
            StringTable.Cache[136] ?? StringTable.DecodeAndCache(136, 2915, 5);

        public static string GetText137() =>
            StringTable.Cache[137] ?? StringTable.DecodeAndCache(137, 2920, 8);

        public static string GetText138() =>
            StringTable.Cache[138] ?? StringTable.DecodeAndCache(138, 2928, 26);

        public static string GetText139() =>
            StringTable.Cache[139] ?? StringTable.DecodeAndCache(139, 2954, 49);

        public static string GetText140() =>
            StringTable.Cache[140] ?? StringTable.DecodeAndCache(140, 3003, 17);

        public static string GetText141() =>
            StringTable.Cache[141] ?? StringTable.DecodeAndCache(141, 3020, 11);

        /// <summary>
        /// A single byte at 3031, between entry 141, which ends at 3031, and entry 143, which
        /// starts at 3032.
        /// </summary>
        public static string GetText142() =>
            StringTable.Cache[142] ?? StringTable.DecodeAndCache(142, 3031, 1);

        public static string GetText143() =>
            StringTable.Cache[143] ?? StringTable.DecodeAndCache(143, 3032, 58);

        /// <summary>
        /// Covers 109 bytes, from 3090 to 3198. Entry 145 begins at 3199 = 3090 + 109.
        /// </summary>
        public static string GetText144() =>
            StringTable.Cache[144] ?? StringTable.DecodeAndCache(144, 3090, 109);

        public static string GetText145() =>
            StringTable.Cache[145] ?? StringTable.DecodeAndCache(145, 3199, 9);

        public static string GetText146() =>
            StringTable.Cache[146] ?? StringTable.DecodeAndCache(146, 3208, 13);

        public static string GetText147() =>
            StringTable.Cache[147] ?? StringTable.DecodeAndCache(147, 3221, 18);

        public static string GetText148() =>
            StringTable.Cache[148] ?? StringTable.DecodeAndCache(148, 3239, 19);

        public static string GetText149() =>
            StringTable.Cache[149] ?? StringTable.DecodeAndCache(149, 3258, 33);

        public static string GetText150() =>
            StringTable.Cache[150] ?? StringTable.DecodeAndCache(150, 3291, 17);

        public static string GetText151() =>
            StringTable.Cache[151] ?? StringTable.DecodeAndCache(151, 3308, 17);

        public static string GetText152() =>
            StringTable.Cache[152] ?? StringTable.DecodeAndCache(152, 3325, 11);

        public static string GetText153() =>
            StringTable.Cache[153] ?? StringTable.DecodeAndCache(153, 3336, 8);

        public static string GetText154() =>
            StringTable.Cache[154] ?? StringTable.DecodeAndCache(154, 3344, 11);

        public static string GetText155() =>
            StringTable.Cache[155] ?? StringTable.DecodeAndCache(155, 3355, 14);

        public static string GetText156() =>
            StringTable.Cache[156] ?? StringTable.DecodeAndCache(156, 3369, 13);

        public static string GetText157() =>
            StringTable.Cache[157] ?? StringTable.DecodeAndCache(157, 3382, 20);

        public static string GetText158() =>
            StringTable.Cache[158] ?? StringTable.DecodeAndCache(158, 3402, 19);

        public static string GetText159() =>
            StringTable.Cache[159] ?? StringTable.DecodeAndCache(159, 3421, 26);

        public static string GetText160() =>
            StringTable.Cache[160] ?? StringTable.DecodeAndCache(160, 3447, 10);

        /// <summary>
        /// A two-byte entry at 3457 and 3458. Entry 162 starts at 3459.
        /// </summary>
        public static string GetText161() =>
            StringTable.Cache[161] ?? StringTable.DecodeAndCache(161, 3457, 2);

        public static string GetText162() =>
            StringTable.Cache[162] ?? StringTable.DecodeAndCache(162, 3459, 9);

        public static string GetText163() =>
            StringTable.Cache[163] ?? StringTable.DecodeAndCache(163, 3468, 39);

        public static string GetText164() =>
            StringTable.Cache[164] ?? StringTable.DecodeAndCache(164, 3507, 6);

        public static string GetText165() =>
            StringTable.Cache[165] ?? StringTable.DecodeAndCache(165, 3513, 3);

        /// <summary>
        /// Begins another run of one-byte entries, 166 to 168, at bytes 3516, 3517 and 3518. Entry
        /// 169 follows at 3519.
        /// </summary>
        public static string GetText166() =>
            StringTable.Cache[166] ?? StringTable.DecodeAndCache(166, 3516, 1);

        public static string GetText167() =>
            StringTable.Cache[167] ?? StringTable.DecodeAndCache(167, 3517, 1);

        public static string GetText168() =>
            StringTable.Cache[168] ?? StringTable.DecodeAndCache(168, 3518, 1);

        public static string GetText169() =>
            StringTable.Cache[169] ?? StringTable.DecodeAndCache(169, 3519, 4);

        public static string GetText170() =>
            StringTable.Cache[170] ?? StringTable.DecodeAndCache(170, 3523, 5);

        public static string GetText171() =>
            StringTable.Cache[171] ?? StringTable.DecodeAndCache(171, 3528, 7);

        public static string GetText172() =>
            StringTable.Cache[172] ?? StringTable.DecodeAndCache(172, 3535, 5);

        public static string GetText173() =>
            StringTable.Cache[173] ?? StringTable.DecodeAndCache(173, 3540, 10);

        public static string GetText174() =>
            StringTable.Cache[174] ?? StringTable.DecodeAndCache(174, 3550, 12);

        public static string GetText175() =>
            StringTable.Cache[175] ?? StringTable.DecodeAndCache(175, 3562, 4);

        public static string GetText176() =>
            StringTable.Cache[176] ?? StringTable.DecodeAndCache(176, 3566, 31);

        public static string GetText177() =>
            StringTable.Cache[177] ?? StringTable.DecodeAndCache(177, 3597, 3);

        public static string GetText178() =>
            StringTable.Cache[178] ?? StringTable.DecodeAndCache(178, 3600, 10);

        /// <summary>
        /// A single byte at 3610. Entry 180 starts at 3611 = 3610 + 1.
        /// </summary>
        public static string GetText179() =>
            StringTable.Cache[179] ?? StringTable.DecodeAndCache(179, 3610, 1);

        public static string GetText180() =>
            StringTable.Cache[180] ?? StringTable.DecodeAndCache(180, 3611, 12);

        public static string GetText181() =>
            StringTable.Cache[181] ?? StringTable.DecodeAndCache(181, 3623, 6);

        public static string GetText182() =>
            StringTable.Cache[182] ?? StringTable.DecodeAndCache(182, 3629, 10);

        public static string GetText183() =>
            StringTable.Cache[183] ?? StringTable.DecodeAndCache(183, 3639, 8);

        public static string GetText184() =>
            StringTable.Cache[184] ?? StringTable.DecodeAndCache(184, 3647, 9);

        public static string GetText185() =>
            StringTable.Cache[185] ?? StringTable.DecodeAndCache(185, 3656, 3);

        public static string GetText186() =>
            StringTable.Cache[186] ?? StringTable.DecodeAndCache(186, 3659, 9);

        public static string GetText187() =>
            StringTable.Cache[187] ?? StringTable.DecodeAndCache(187, 3668, 11);

        public static string GetText188() =>
            StringTable.Cache[188] ?? StringTable.DecodeAndCache(188, 3679, 11);

        public static string GetText189() =>
            StringTable.Cache[189] ?? StringTable.DecodeAndCache(189, 3690, 12);

        public static string GetText190() =>
            StringTable.Cache[190] ?? StringTable.DecodeAndCache(190, 3702, 31);

        public static string GetText191() =>
            StringTable.Cache[191] ?? StringTable.DecodeAndCache(191, 3733, 9);

        public static string GetText192() =>
            StringTable.Cache[192] ?? StringTable.DecodeAndCache(192, 3742, 10);

        public static string GetText193() =>
            StringTable.Cache[193] ?? StringTable.DecodeAndCache(193, 3752, 9);

        public static string GetText194() =>
            StringTable.Cache[194] ?? StringTable.DecodeAndCache(194, 3761, 7);

        public static string GetText195() =>
            StringTable.Cache[195] ?? StringTable.DecodeAndCache(195, 3768, 5);

        public static string GetText196() =>
            StringTable.Cache[196] ?? StringTable.DecodeAndCache(196, 3773, 3);

        public static string GetText197() =>
            StringTable.Cache[197] ?? StringTable.DecodeAndCache(197, 3776, 29);

        public static string GetText198() =>
            StringTable.Cache[198] ?? StringTable.DecodeAndCache(198, 3805, 7);

        public static string GetText199() =>
            StringTable.Cache[199] ?? StringTable.DecodeAndCache(199, 3812, 8);

        public static string GetText200() =>
            StringTable.Cache[200] ?? StringTable.DecodeAndCache(200, 3820, 10);

        public static string GetText201() =>
            StringTable.Cache[201] ?? StringTable.DecodeAndCache(201, 3830, 54);

        public static string GetText202() =>
            StringTable.Cache[202] ?? StringTable.DecodeAndCache(202, 3884, 14);

        /// <summary>
        /// Covers 82 bytes, 3898 to 3979. Entry 204 starts at 3980.
        /// </summary>
        public static string GetText203() =>
            StringTable.Cache[203] ?? StringTable.DecodeAndCache(203, 3898, 82);

        public static string GetText204() =>
            StringTable.Cache[204] ?? StringTable.DecodeAndCache(204, 3980, 4);

        /// <summary>
        /// An 83-byte range from 3984 to 4066, immediately after the four-byte entry 204.
        /// </summary>
        public static string GetText205() =>
            StringTable.Cache[205] ?? StringTable.DecodeAndCache(205, 3984, 83);

        public static string GetText206() =>
            StringTable.Cache[206] ?? StringTable.DecodeAndCache(206, 4067, 8);

        public static string GetText207() =>
            StringTable.Cache[207] ?? StringTable.DecodeAndCache(207, 4075, 20);

        /// <summary>
        /// Starts at 4095 = 4075 + 20. The offsets here pass 4096 without any change in handling,
        /// because they are ordinary Int32 values.
        /// </summary>
        public static string GetText208() =>
            StringTable.Cache[208] ?? StringTable.DecodeAndCache(208, 4095, 16);

        public static string GetText209() =>
            StringTable.Cache[209] ?? StringTable.DecodeAndCache(209, 4111, 21);

        public static string GetText210() =>
            StringTable.Cache[210] ?? StringTable.DecodeAndCache(210, 4132, 17);

        public static string GetText211() =>
            StringTable.Cache[211] ?? StringTable.DecodeAndCache(211, 4149, 5);

        public static string GetText212() =>
            StringTable.Cache[212] ?? StringTable.DecodeAndCache(212, 4154, 10);

        public static string GetText213() =>
            StringTable.Cache[213] ?? StringTable.DecodeAndCache(213, 4164, 8);

        public static string GetText214() =>
            StringTable.Cache[214] ?? StringTable.DecodeAndCache(214, 4172, 9);

        public static string GetText215() =>
            StringTable.Cache[215] ?? StringTable.DecodeAndCache(215, 4181, 8);

        public static string GetText216() =>
            StringTable.Cache[216] ?? StringTable.DecodeAndCache(216, 4189, 8);

        public static string GetText217() =>
            StringTable.Cache[217] ?? StringTable.DecodeAndCache(217, 4197, 28);

        public static string GetText218() =>
            StringTable.Cache[218] ?? StringTable.DecodeAndCache(218, 4225, 5);

        public static string GetText219() =>
            StringTable.Cache[219] ?? StringTable.DecodeAndCache(219, 4230, 6);

        public static string GetText220() =>
            StringTable.Cache[220] ?? StringTable.DecodeAndCache(220, 4236, 12);

        public static string GetText221() =>
            StringTable.Cache[221] ?? StringTable.DecodeAndCache(221, 4248, 10);

        public static string GetText222() =>
            StringTable.Cache[222] ?? StringTable.DecodeAndCache(222, 4258, 13);

        public static string GetText223() =>
            StringTable.Cache[223] ?? StringTable.DecodeAndCache(223, 4271, 14);

        public static string GetText224() =>
            StringTable.Cache[224] ?? StringTable.DecodeAndCache(224, 4285, 4);

        public static string GetText225() =>
            StringTable.Cache[225] ?? StringTable.DecodeAndCache(225, 4289, 4);

        public static string GetText226() =>
            StringTable.Cache[226] ?? StringTable.DecodeAndCache(226, 4293, 36);

        public static string GetText227() =>
            StringTable.Cache[227] ?? StringTable.DecodeAndCache(227, 4329, 6);

        /// <summary>
        /// Covers 180 bytes, from 4335 to 4514. Entry 229 begins at 4335 + 180 = 4515.
        /// </summary>
        public static string GetText228() =>
            StringTable.Cache[228] ?? StringTable.DecodeAndCache(228, 4335, 180);

        public static string GetText229() =>
            StringTable.Cache[229] ?? StringTable.DecodeAndCache(229, 4515, 33);

        public static string GetText230() =>
            StringTable.Cache[230] ?? StringTable.DecodeAndCache(230, 4548, 15);

        /// <summary>
        /// A 74-byte range, 4563 to 4636, with the three-byte entry 232 following at 4637.
        /// </summary>
        public static string GetText231() =>
            StringTable.Cache[231] ?? StringTable.DecodeAndCache(231, 4563, 74);

        public static string GetText232() =>
            StringTable.Cache[232] ?? StringTable.DecodeAndCache(232, 4637, 3);

        public static string GetText233() =>
            StringTable.Cache[233] ?? StringTable.DecodeAndCache(233, 4640, 30);

        /// <summary>
        /// Covers 89 bytes, 4670 to 4758. Entry 235 starts at 4759.
        /// </summary>
        public static string GetText234() =>
            StringTable.Cache[234] ?? StringTable.DecodeAndCache(234, 4670, 89);

        public static string GetText235() =>
            StringTable.Cache[235] ?? StringTable.DecodeAndCache(235, 4759, 40);

        public static string GetText236() =>
            StringTable.Cache[236] ?? StringTable.DecodeAndCache(236, 4799, 48);

        public static string GetText237() =>
            StringTable.Cache[237] ?? StringTable.DecodeAndCache(237, 4847, 17);

        /// <summary>
        /// A two-byte entry at 4864 and 4865, placed between the 17-byte entry 237 and the 18-byte
        /// entry 239.
        /// </summary>
        public static string GetText238() =>
            StringTable.Cache[238] ?? StringTable.DecodeAndCache(238, 4864, 2);

        public static string GetText239() =>
            StringTable.Cache[239] ?? StringTable.DecodeAndCache(239, 4866, 18);

        public static string GetText240() =>
            StringTable.Cache[240] ?? StringTable.DecodeAndCache(240, 4884, 11);

        public static string GetText241() =>
            StringTable.Cache[241] ?? StringTable.DecodeAndCache(241, 4895, 13);

        public static string GetText242() =>
            StringTable.Cache[242] ?? StringTable.DecodeAndCache(242, 4908, 22);

        public static string GetText243() =>
            StringTable.Cache[243] ?? StringTable.DecodeAndCache(243, 4930, 4);

        public static string GetText244() =>
            StringTable.Cache[244] ?? StringTable.DecodeAndCache(244, 4934, 4);

        public static string GetText245() =>
            StringTable.Cache[245] ?? StringTable.DecodeAndCache(245, 4938, 13);

        public static string GetText246() =>
            StringTable.Cache[246] ?? StringTable.DecodeAndCache(246, 4951, 15);

        /// <summary>
        /// Covers 104 bytes, 4966 to 5069. Entry 248 starts at 5070.
        /// </summary>
        public static string GetText247() =>
            StringTable.Cache[247] ?? StringTable.DecodeAndCache(247, 4966, 104);

        public static string GetText248() =>
            StringTable.Cache[248] ?? StringTable.DecodeAndCache(248, 5070, 14);

        public static string GetText249() =>
            StringTable.Cache[249] ?? StringTable.DecodeAndCache(249, 5084, 14);

        public static string GetText250() =>
            StringTable.Cache[250] ?? StringTable.DecodeAndCache(250, 5098, 9);

        /// <summary>
        /// A 103-byte range from 5107 to 5209. It decodes to at most 103 characters.
        /// </summary>
        public static string GetText251() =>
            StringTable.Cache[251] ?? StringTable.DecodeAndCache(251, 5107, 103);

        public static string GetText252() =>
            StringTable.Cache[252] ?? StringTable.DecodeAndCache(252, 5210, 13);

        /// <summary>
        /// Covers 102 bytes, 5223 to 5324. Entry 254 begins at 5223 + 102 = 5325.
        /// </summary>
        public static string GetText253() =>
            StringTable.Cache[253] ?? StringTable.DecodeAndCache(253, 5223, 102);

        public static string GetText254() =>
            StringTable.Cache[254] ?? StringTable.DecodeAndCache(254, 5325, 17);

        public static string GetText255() =>
            StringTable.Cache[255] ?? StringTable.DecodeAndCache(255, 5342, 6);

        public static string GetText256() =>
            StringTable.Cache[256] ?? StringTable.DecodeAndCache(256, 5348, 11);

        public static string GetText257() =>
            StringTable.Cache[257] ?? StringTable.DecodeAndCache(257, 5359, 5);

        public static string GetText258() =>
            StringTable.Cache[258] ?? StringTable.DecodeAndCache(258, 5364, 3);

        public static string GetText259() =>
            StringTable.Cache[259] ?? StringTable.DecodeAndCache(259, 5367, 18);

        public static string GetText260() =>
            StringTable.Cache[260] ?? StringTable.DecodeAndCache(260, 5385, 6);

        public static string GetText261() =>
            StringTable.Cache[261] ?? StringTable.DecodeAndCache(261, 5391, 48);

        public static string GetText262() =>
            StringTable.Cache[262] ?? StringTable.DecodeAndCache(262, 5439, 9);

        public static string GetText263() =>
            StringTable.Cache[263] ?? StringTable.DecodeAndCache(263, 5448, 6);

        public static string GetText264() =>
            StringTable.Cache[264] ?? StringTable.DecodeAndCache(264, 5454, 11);

        public static string GetText265() =>
            StringTable.Cache[265] ?? StringTable.DecodeAndCache(265, 5465, 9);

        public static string GetText266() =>
            StringTable.Cache[266] ?? StringTable.DecodeAndCache(266, 5474, 21);

        /// <summary>
        /// A 63-byte range, 5495 to 5557, with entry 268 at 5558.
        /// </summary>
        public static string GetText267() =>
            StringTable.Cache[267] ?? StringTable.DecodeAndCache(267, 5495, 63);

        public static string GetText268() =>
            StringTable.Cache[268] ?? StringTable.DecodeAndCache(268, 5558, 19);

        public static string GetText269() =>
            StringTable.Cache[269] ?? StringTable.DecodeAndCache(269, 5577, 11);

        public static string GetText270() =>
            StringTable.Cache[270] ?? StringTable.DecodeAndCache(270, 5588, 9);

        public static string GetText271() =>
            StringTable.Cache[271] ?? StringTable.DecodeAndCache(271, 5597, 2);

        public static string GetText272() =>
            StringTable.Cache[272] ?? StringTable.DecodeAndCache(272, 5599, 9);

        public static string GetText273() =>
            StringTable.Cache[273] ?? StringTable.DecodeAndCache(273, 5608, 7);

        public static string GetText274() =>
            StringTable.Cache[274] ?? StringTable.DecodeAndCache(274, 5615, 7);

        public static string GetText275() =>
            StringTable.Cache[275] ?? StringTable.DecodeAndCache(275, 5622, 17);

        public static string GetText276() =>
            StringTable.Cache[276] ?? StringTable.DecodeAndCache(276, 5639, 9);

        public static string GetText277() =>
            StringTable.Cache[277] ?? StringTable.DecodeAndCache(277, 5648, 25);

        public static string GetText278() =>
            StringTable.Cache[278] ?? StringTable.DecodeAndCache(278, 5673, 8);

        public static string GetText279() =>
            StringTable.Cache[279] ?? StringTable.DecodeAndCache(279, 5681, 8);

        public static string GetText280() =>
            StringTable.Cache[280] ?? StringTable.DecodeAndCache(280, 5689, 12);

        public static string GetText281() =>
            StringTable.Cache[281] ?? StringTable.DecodeAndCache(281, 5701, 17);

        public static string GetText282() =>
            StringTable.Cache[282] ?? StringTable.DecodeAndCache(282, 5718, 20);

        public static string GetText283() =>
            StringTable.Cache[283] ?? StringTable.DecodeAndCache(283, 5738, 32);

        /// <summary>
        /// A single byte at 5770. Entry 285 starts at 5771.
        /// </summary>
        public static string GetText284() =>
            StringTable.Cache[284] ?? StringTable.DecodeAndCache(284, 5770, 1);

        public static string GetText285() =>
            StringTable.Cache[285] ?? StringTable.DecodeAndCache(285, 5771, 18);

        public static string GetText286() =>
            StringTable.Cache[286] ?? StringTable.DecodeAndCache(286, 5789, 37);

        public static string GetText287() =>
            StringTable.Cache[287] ?? StringTable.DecodeAndCache(287, 5826, 45);

        public static string GetText288() =>
            StringTable.Cache[288] ?? StringTable.DecodeAndCache(288, 5871, 9);

        public static string GetText289() =>
            StringTable.Cache[289] ?? StringTable.DecodeAndCache(289, 5880, 35);

        public static string GetText290() =>
            StringTable.Cache[290] ?? StringTable.DecodeAndCache(290, 5915, 4);

        public static string GetText291() =>
            StringTable.Cache[291] ?? StringTable.DecodeAndCache(291, 5919, 15);

        public static string GetText292() =>
            StringTable.Cache[292] ?? StringTable.DecodeAndCache(292, 5934, 8);

        public static string GetText293() =>
            StringTable.Cache[293] ?? StringTable.DecodeAndCache(293, 5942, 7);

        /// <summary>
        /// Covers 80 bytes, 5949 to 6028. Entry 295 begins at 6029.
        /// </summary>
        public static string GetText294() =>
            StringTable.Cache[294] ?? StringTable.DecodeAndCache(294, 5949, 80);

        public static string GetText295() =>
            StringTable.Cache[295] ?? StringTable.DecodeAndCache(295, 6029, 13);

        public static string GetText296() =>
            StringTable.Cache[296] ?? StringTable.DecodeAndCache(296, 6042, 8);

        public static string GetText297() =>
            StringTable.Cache[297] ?? StringTable.DecodeAndCache(297, 6050, 74);

        public static string GetText298() =>
            StringTable.Cache[298] ?? StringTable.DecodeAndCache(298, 6124, 51);

        /// <summary>
        /// Covers 110 bytes, from 6175 to 6284. Entry 300 starts at 6175 + 110 = 6285.
        /// </summary>
        public static string GetText299() =>
            StringTable.Cache[299] ?? StringTable.DecodeAndCache(299, 6175, 110);

        public static string GetText300() =>
            StringTable.Cache[300] ?? StringTable.DecodeAndCache(300, 6285, 16);

        public static string GetText301() =>
            StringTable.Cache[301] ?? StringTable.DecodeAndCache(301, 6301, 43);

        public static string GetText302() =>
            StringTable.Cache[302] ?? StringTable.DecodeAndCache(302, 6344, 37);

        public static string GetText303() =>
            StringTable.Cache[303] ?? StringTable.DecodeAndCache(303, 6381, 23);

        /// <summary>
        /// A 92-byte range from 6404 to 6495. Entry 305 begins at 6496.
        /// </summary>
        public static string GetText304() =>
            StringTable.Cache[304] ?? StringTable.DecodeAndCache(304, 6404, 92);

        public static string GetText305() =>
            StringTable.Cache[305] ?? StringTable.DecodeAndCache(305, 6496, 18);

        public static string GetText306() =>
            StringTable.Cache[306] ?? StringTable.DecodeAndCache(306, 6514, 2);

        public static string GetText307() =>
            StringTable.Cache[307] ?? StringTable.DecodeAndCache(307, 6516, 5);

        public static string GetText308() =>
            StringTable.Cache[308] ?? StringTable.DecodeAndCache(308, 6521, 20);

        public static string GetText309() =>
            StringTable.Cache[309] ?? StringTable.DecodeAndCache(309, 6541, 42);

        public static string GetText310() =>
            StringTable.Cache[310] ?? StringTable.DecodeAndCache(310, 6583, 45);

        /// <summary>
        /// Covers 80 bytes, 6628 to 6707. Entry 312 starts at 6708.
        /// </summary>
        public static string GetText311() =>
            StringTable.Cache[311] ?? StringTable.DecodeAndCache(311, 6628, 80);

        public static string GetText312() =>
            StringTable.Cache[312] ?? StringTable.DecodeAndCache(312, 6708, 16);

        public static string GetText313() =>
            StringTable.Cache[313] ?? StringTable.DecodeAndCache(313, 6724, 2);

        public static string GetText314() =>
            StringTable.Cache[314] ?? StringTable.DecodeAndCache(314, 6726, 5);

        public static string GetText315() =>
            StringTable.Cache[315] ?? StringTable.DecodeAndCache(315, 6731, 13);

        public static string GetText316() =>
            StringTable.Cache[316] ?? StringTable.DecodeAndCache(316, 6744, 14);

        public static string GetText317() =>
            StringTable.Cache[317] ?? StringTable.DecodeAndCache(317, 6758, 9);

        public static string GetText318() =>
            StringTable.Cache[318] ?? StringTable.DecodeAndCache(318, 6767, 5);

        public static string GetText319() =>
            StringTable.Cache[319] ?? StringTable.DecodeAndCache(319, 6772, 23);

        public static string GetText320() =>
            StringTable.Cache[320] ?? StringTable.DecodeAndCache(320, 6795, 16);

        public static string GetText321() =>
            StringTable.Cache[321] ?? StringTable.DecodeAndCache(321, 6811, 15);

        public static string GetText322() =>
            StringTable.Cache[322] ?? StringTable.DecodeAndCache(322, 6826, 26);

        public static string GetText323() =>
            StringTable.Cache[323] ?? StringTable.DecodeAndCache(323, 6852, 29);

        public static string GetText324() =>
            StringTable.Cache[324] ?? StringTable.DecodeAndCache(324, 6881, 19);

        public static string GetText325() =>
            StringTable.Cache[325] ?? StringTable.DecodeAndCache(325, 6900, 25);

        /// <summary>
        /// A single byte at 6925, between entry 325, which ends there, and entry 327, which starts
        /// at 6926.
        /// </summary>
        public static string GetText326() =>
            StringTable.Cache[326] ?? StringTable.DecodeAndCache(326, 6925, 1);

        public static string GetText327() =>
            StringTable.Cache[327] ?? StringTable.DecodeAndCache(327, 6926, 22);

        public static string GetText328() =>
            StringTable.Cache[328] ?? StringTable.DecodeAndCache(328, 6948, 25);

        public static string GetText329() =>
            StringTable.Cache[329] ?? StringTable.DecodeAndCache(329, 6973, 11);

        public static string GetText330() =>
            StringTable.Cache[330] ?? StringTable.DecodeAndCache(330, 6984, 7);

        public static string GetText331() =>
            StringTable.Cache[331] ?? StringTable.DecodeAndCache(331, 6991, 17);

        public static string GetText332() =>
            StringTable.Cache[332] ?? StringTable.DecodeAndCache(332, 7008, 9);

        public static string GetText333() =>
            StringTable.Cache[333] ?? StringTable.DecodeAndCache(333, 7017, 9);

        public static string GetText334() =>
            StringTable.Cache[334] ?? StringTable.DecodeAndCache(334, 7026, 14);

        public static string GetText335() =>
            StringTable.Cache[335] ?? StringTable.DecodeAndCache(335, 7040, 19);

        public static string GetText336() =>
            StringTable.Cache[336] ?? StringTable.DecodeAndCache(336, 7059, 7);

        public static string GetText337() =>
            StringTable.Cache[337] ?? StringTable.DecodeAndCache(337, 7066, 6);

        public static string GetText338() =>
            StringTable.Cache[338] ?? StringTable.DecodeAndCache(338, 7072, 6);

        public static string GetText339() =>
            StringTable.Cache[339] ?? StringTable.DecodeAndCache(339, 7078, 5);

        public static string GetText340() =>
            StringTable.Cache[340] ?? StringTable.DecodeAndCache(340, 7083, 5);

        public static string GetText341() =>
            StringTable.Cache[341] ?? StringTable.DecodeAndCache(341, 7088, 3);

        public static string GetText342() =>
            StringTable.Cache[342] ?? StringTable.DecodeAndCache(342, 7091, 8);

        public static string GetText343() =>
            StringTable.Cache[343] ?? StringTable.DecodeAndCache(343, 7099, 8);

        public static string GetText344() =>
            StringTable.Cache[344] ?? StringTable.DecodeAndCache(344, 7107, 7);

        public static string GetText345() =>
            StringTable.Cache[345] ?? StringTable.DecodeAndCache(345, 7114, 16);

        public static string GetText346() =>
            StringTable.Cache[346] ?? StringTable.DecodeAndCache(346, 7130, 28);

        public static string GetText347() =>
            StringTable.Cache[347] ?? StringTable.DecodeAndCache(347, 7158, 15);

        public static string GetText348() =>
            StringTable.Cache[348] ?? StringTable.DecodeAndCache(348, 7173, 9);

        public static string GetText349() =>
            StringTable.Cache[349] ?? StringTable.DecodeAndCache(349, 7182, 13);

        public static string GetText350() =>
            StringTable.Cache[350] ?? StringTable.DecodeAndCache(350, 7195, 16);

        public static string GetText351() =>
            StringTable.Cache[351] ?? StringTable.DecodeAndCache(351, 7211, 25);

        public static string GetText352() =>
            StringTable.Cache[352] ?? StringTable.DecodeAndCache(352, 7236, 13);

        public static string GetText353() =>
            StringTable.Cache[353] ?? StringTable.DecodeAndCache(353, 7249, 7);

        public static string GetText354() =>
            StringTable.Cache[354] ?? StringTable.DecodeAndCache(354, 7256, 5);

        public static string GetText355() =>
            StringTable.Cache[355] ?? StringTable.DecodeAndCache(355, 7261, 11);

        public static string GetText356() =>
            StringTable.Cache[356] ?? StringTable.DecodeAndCache(356, 7272, 11);

        public static string GetText357() =>
            StringTable.Cache[357] ?? StringTable.DecodeAndCache(357, 7283, 4);

        public static string GetText358() =>
            StringTable.Cache[358] ?? StringTable.DecodeAndCache(358, 7287, 12);

        /// <summary>
        /// A two-byte entry at 7299 and 7300. Entry 360 starts at 7301.
        /// </summary>
        public static string GetText359() =>
            StringTable.Cache[359] ?? StringTable.DecodeAndCache(359, 7299, 2);

        public static string GetText360() =>
            StringTable.Cache[360] ?? StringTable.DecodeAndCache(360, 7301, 10);

        public static string GetText361() =>
            StringTable.Cache[361] ?? StringTable.DecodeAndCache(361, 7311, 18);

        public static string GetText362() =>
            StringTable.Cache[362] ?? StringTable.DecodeAndCache(362, 7329, 3);

        public static string GetText363() =>
            StringTable.Cache[363] ?? StringTable.DecodeAndCache(363, 7332, 11);

        /// <summary>
        /// First of five long entries, 364 to 368, which together run from 7343 to 9065. This one
        /// covers 324 bytes and ends before 7667.
        /// </summary>
        public static string GetText364() =>
            StringTable.Cache[364] ?? StringTable.DecodeAndCache(364, 7343, 324);

        /// <summary>
        /// Covers 321 bytes, starting at 7667 = 7343 + 324 and ending before 7988.
        /// </summary>
        public static string GetText365() =>
            StringTable.Cache[365] ?? StringTable.DecodeAndCache(365, 7667, 321);

        /// <summary>
        /// Covers 240 bytes, from 7988 to 8227.
        /// </summary>
        public static string GetText366() =>
            StringTable.Cache[366] ?? StringTable.DecodeAndCache(366, 7988, 240);

        /// <summary>
        /// Covers 357 bytes, from 8228 to 8584.
        /// </summary>
        public static string GetText367() =>
            StringTable.Cache[367] ?? StringTable.DecodeAndCache(367, 8228, 357);

        /// <summary>
        /// Covers 481 bytes, from 8585 to 9065. Entry 369 resumes the short entries at 9066 = 8585
        /// + 481.
        /// </summary>
        public static string GetText368() =>
            StringTable.Cache[368] ?? StringTable.DecodeAndCache(368, 8585, 481);

        public static string GetText369() =>
            StringTable.Cache[369] ?? StringTable.DecodeAndCache(369, 9066, 12);

        public static string GetText370() =>
            StringTable.Cache[370] ?? StringTable.DecodeAndCache(370, 9078, 11);

        /// <summary>
        /// A single byte at 9089. Entry 372 starts at 9090.
        /// </summary>
        public static string GetText371() =>
            StringTable.Cache[371] ?? StringTable.DecodeAndCache(371, 9089, 1);

        public static string GetText372() =>
            StringTable.Cache[372] ?? StringTable.DecodeAndCache(372, 9090, 22);

        public static string GetText373() =>
            StringTable.Cache[373] ?? StringTable.DecodeAndCache(373, 9112, 35);

        public static string GetText374() =>
            StringTable.Cache[374] ?? StringTable.DecodeAndCache(374, 9147, 26);

        public static string GetText375() =>
            StringTable.Cache[375] ?? StringTable.DecodeAndCache(375, 9173, 16);

        public static string GetText376() =>
            StringTable.Cache[376] ?? StringTable.DecodeAndCache(376, 9189, 9);

        public static string GetText377() =>
            StringTable.Cache[377] ?? StringTable.DecodeAndCache(377, 9198, 26);

        public static string GetText378() =>
            StringTable.Cache[378] ?? StringTable.DecodeAndCache(378, 9224, 2);

        public static string GetText379() =>
            StringTable.Cache[379] ?? StringTable.DecodeAndCache(379, 9226, 4);

        public static string GetText380() =>
            StringTable.Cache[380] ?? StringTable.DecodeAndCache(380, 9230, 12);

        public static string GetText381() =>
            StringTable.Cache[381] ?? StringTable.DecodeAndCache(381, 9242, 19);

        /// <summary>
        /// The longest range in the table: 681 bytes, from 9261 to 9941. Its first call does the
        /// largest single decode, and later calls return the stored string. Entry 383 starts at
        /// 9261 + 681 = 9942.
        /// </summary>
        public static string GetText382() =>
            StringTable.Cache[382] ?? StringTable.DecodeAndCache(382, 9261, 681);

        /// <summary>
        /// Starts at 9942, right after the 681-byte entry 382.
        /// </summary>
        public static string GetText383() =>
            StringTable.Cache[383] ?? StringTable.DecodeAndCache(383, 9942, 18);

        public static string GetText384() =>
            StringTable.Cache[384] ?? StringTable.DecodeAndCache(384, 9960, 15);

        public static string GetText385() =>
            StringTable.Cache[385] ?? StringTable.DecodeAndCache(385, 9975, 59);

        public static string GetText386() =>
            StringTable.Cache[386] ?? StringTable.DecodeAndCache(386, 10034, 8);

        public static string GetText387() =>
            StringTable.Cache[387] ?? StringTable.DecodeAndCache(387, 10042, 66);

        public static string GetText388() =>
            StringTable.Cache[388] ?? StringTable.DecodeAndCache(388, 10108, 6);

        public static string GetText389() =>
            StringTable.Cache[389] ?? StringTable.DecodeAndCache(389, 10114, 37);

        public static string GetText390() =>
            StringTable.Cache[390] ?? StringTable.DecodeAndCache(390, 10151, 33);

        public static string GetText391() =>
            StringTable.Cache[391] ?? StringTable.DecodeAndCache(391, 10184, 13);

        public static string GetText392() =>
            StringTable.Cache[392] ?? StringTable.DecodeAndCache(392, 10197, 48);

        /// <summary>
        /// A single byte at 10245, followed by the two-byte entry 394 at 10246.
        /// </summary>
        public static string GetText393() =>
            StringTable.Cache[393] ?? StringTable.DecodeAndCache(393, 10245, 1);

        public static string GetText394() =>
            StringTable.Cache[394] ?? StringTable.DecodeAndCache(394, 10246, 2);

        public static string GetText395() =>
            StringTable.Cache[395] ?? StringTable.DecodeAndCache(395, 10248, 12);

        public static string GetText396() =>
            StringTable.Cache[396] ?? StringTable.DecodeAndCache(396, 10260, 28);

        public static string GetText397() =>
            StringTable.Cache[397] ?? StringTable.DecodeAndCache(397, 10288, 23);

        public static string GetText398() =>
            StringTable.Cache[398] ?? StringTable.DecodeAndCache(398, 10311, 43);

        public static string GetText399() =>
            StringTable.Cache[399] ?? StringTable.DecodeAndCache(399, 10354, 45);

        public static string GetText400() =>
            StringTable.Cache[400] ?? StringTable.DecodeAndCache(400, 10399, 3);

        public static string GetText401() =>
            StringTable.Cache[401] ?? StringTable.DecodeAndCache(401, 10402, 47);

        /// <summary>
        /// Covers 176 bytes, 10449 to 10624. Entry 403 is a single byte at 10625.
        /// </summary>
        public static string GetText402() =>
            StringTable.Cache[402] ?? StringTable.DecodeAndCache(402, 10449, 176);

        public static string GetText403() =>
            StringTable.Cache[403] ?? StringTable.DecodeAndCache(403, 10625, 1);

        public static string GetText404() =>
            StringTable.Cache[404] ?? StringTable.DecodeAndCache(404, 10626, 6);

        /// <summary>
        /// A 56-byte range, 10632 to 10687. Entry 406 starts at 10688.
        /// </summary>
        public static string GetText405() =>
            StringTable.Cache[405] ?? StringTable.DecodeAndCache(405, 10632, 56);

        public static string GetText406() =>
            StringTable.Cache[406] ?? StringTable.DecodeAndCache(406, 10688, 5);

        public static string GetText407() =>
            StringTable.Cache[407] ?? StringTable.DecodeAndCache(407, 10693, 11);

        public static string GetText408() =>
            StringTable.Cache[408] ?? StringTable.DecodeAndCache(408, 10704, 8);

        public static string GetText409() =>
            StringTable.Cache[409] ?? StringTable.DecodeAndCache(409, 10712, 31);

        public static string GetText410() =>
            StringTable.Cache[410] ?? StringTable.DecodeAndCache(410, 10743, 5);

        public static string GetText411() =>
            StringTable.Cache[411] ?? StringTable.DecodeAndCache(411, 10748, 3);

        public static string GetText412() =>
            StringTable.Cache[412] ?? StringTable.DecodeAndCache(412, 10751, 17);

        public static string GetText413() =>
            StringTable.Cache[413] ?? StringTable.DecodeAndCache(413, 10768, 21);

        public static string GetText414() =>
            StringTable.Cache[414] ?? StringTable.DecodeAndCache(414, 10789, 3);

        public static string GetText415() =>
            StringTable.Cache[415] ?? StringTable.DecodeAndCache(415, 10792, 26);

        public static string GetText416() =>
            StringTable.Cache[416] ?? StringTable.DecodeAndCache(416, 10818, 18);

        public static string GetText417() =>
            StringTable.Cache[417] ?? StringTable.DecodeAndCache(417, 10836, 21);

        public static string GetText418() =>
            StringTable.Cache[418] ?? StringTable.DecodeAndCache(418, 10857, 43);

        public static string GetText419() =>
            StringTable.Cache[419] ?? StringTable.DecodeAndCache(419, 10900, 24);

        public static string GetText420() =>
            StringTable.Cache[420] ?? StringTable.DecodeAndCache(420, 10924, 9);

        public static string GetText421() =>
            StringTable.Cache[421] ?? StringTable.DecodeAndCache(421, 10933, 10);

        public static string GetText422() =>
            StringTable.Cache[422] ?? StringTable.DecodeAndCache(422, 10943, 9);

        public static string GetText423() =>
            StringTable.Cache[423] ?? StringTable.DecodeAndCache(423, 10952, 15);

        public static string GetText424() =>
            StringTable.Cache[424] ?? StringTable.DecodeAndCache(424, 10967, 6);

        public static string GetText425() =>
            StringTable.Cache[425] ?? StringTable.DecodeAndCache(425, 10973, 32);

        /// <summary>
        /// First of two two-byte entries, 426 and 427, at 11005 and 11007.
        /// </summary>
        public static string GetText426() =>
            StringTable.Cache[426] ?? StringTable.DecodeAndCache(426, 11005, 2);

        public static string GetText427() =>
            StringTable.Cache[427] ?? StringTable.DecodeAndCache(427, 11007, 2);

        public static string GetText428() =>
            StringTable.Cache[428] ?? StringTable.DecodeAndCache(428, 11009, 5);

        /// <summary>
        /// First of two one-byte entries, 429 and 430, at bytes 11014 and 11015.
        /// </summary>
        public static string GetText429() =>
            StringTable.Cache[429] ?? StringTable.DecodeAndCache(429, 11014, 1);

        public static string GetText430() =>
            StringTable.Cache[430] ?? StringTable.DecodeAndCache(430, 11015, 1);

        public static string GetText431() =>
            StringTable.Cache[431] ?? StringTable.DecodeAndCache(431, 11016, 13);

        /// <summary>
        /// Covers 60 bytes, 11029 to 11088. Entry 433 starts at 11089.
        /// </summary>
        public static string GetText432() =>
            StringTable.Cache[432] ?? StringTable.DecodeAndCache(432, 11029, 60);

        public static string GetText433() =>
            StringTable.Cache[433] ?? StringTable.DecodeAndCache(433, 11089, 54);

        /// <summary>
        /// A 66-byte range, 11143 to 11208. Entry 435 starts at 11209.
        /// </summary>
        public static string GetText434() =>
            StringTable.Cache[434] ?? StringTable.DecodeAndCache(434, 11143, 66);

        public static string GetText435() =>
            StringTable.Cache[435] ?? StringTable.DecodeAndCache(435, 11209, 25);

        public static string GetText436() =>
            StringTable.Cache[436] ?? StringTable.DecodeAndCache(436, 11234, 26);

        public static string GetText437() =>
            StringTable.Cache[437] ?? StringTable.DecodeAndCache(437, 11260, 8);

        public static string GetText438() =>
            StringTable.Cache[438] ?? StringTable.DecodeAndCache(438, 11268, 36);

        public static string GetText439() =>
            StringTable.Cache[439] ?? StringTable.DecodeAndCache(439, 11304, 5);

        public static string GetText440() =>
            StringTable.Cache[440] ?? StringTable.DecodeAndCache(440, 11309, 10);

        public static string GetText441() =>
            StringTable.Cache[441] ?? StringTable.DecodeAndCache(441, 11319, 12);

        public static string GetText442() =>
            StringTable.Cache[442] ?? StringTable.DecodeAndCache(442, 11331, 12);

        public static string GetText443() =>
            StringTable.Cache[443] ?? StringTable.DecodeAndCache(443, 11343, 11);

        public static string GetText444() =>
            StringTable.Cache[444] ?? StringTable.DecodeAndCache(444, 11354, 4);

        public static string GetText445() =>
            StringTable.Cache[445] ?? StringTable.DecodeAndCache(445, 11358, 11);

        public static string GetText446() =>
            StringTable.Cache[446] ?? StringTable.DecodeAndCache(446, 11369, 26);

        public static string GetText447() =>
            StringTable.Cache[447] ?? StringTable.DecodeAndCache(447, 11395, 4);

        public static string GetText448() =>
            StringTable.Cache[448] ?? StringTable.DecodeAndCache(448, 11399, 5);

        /// <summary>
        /// Covers 103 bytes, 11404 to 11506. Entry 450 starts at 11507.
        /// </summary>
        public static string GetText449() =>
            StringTable.Cache[449] ?? StringTable.DecodeAndCache(449, 11404, 103);

        /// <summary>
        /// Covers 102 bytes, 11507 to 11608, ending where the final entry begins.
        /// </summary>
        public static string GetText450() =>
            StringTable.Cache[450] ?? StringTable.DecodeAndCache(450, 11507, 102);

        /// <summary>
        /// The final entry, at bytes 11609 to 11612. Its end, 11609 + 4 = 11613, is the minimum
        /// length EncodedBytes must have, and its index, 451, means Cache needs 452 slots.
        /// Appending an entry would mean adding a getter with index 452 that starts at 11613, and
        /// enlarging both arrays to match.
        /// </summary>
        public static string GetText451() =>
            StringTable.Cache[451] ?? StringTable.DecodeAndCache(451, 11609, 4);
    }
}
