/*
 * Hands out the StringTable text entries numbered 5510 through 5919, one parameterless static
 * method per entry. Each accessor first reads its slot in the shared Cache array. Only when that
 * slot holds null does it call DecodeAndCache with three integers: the entry number, a start
 * position and a count. The start positions chain without gaps, so this run covers 184110 up to
 * 195509, which is the first start plus the 11399 counted across all entries here. Because Cache
 * and DecodeAndCache are static, every caller shares the same slots, and the accessors need no
 * particular call order.
 */
namespace App.Text
{
    internal partial class StringTable
    {
        /// <summary>
        /// The ?? operator makes Cache[5510] the fast path. A non-null slot is returned as it is,
        /// and DecodeAndCache is not called. On a null slot the accessor returns the result of
        /// DecodeAndCache(5510, 184110, 5) instead. If that call leaves the slot null, every later
        /// call repeats the decoding. The first argument repeats the entry number used for the
        /// Cache lookup, and 184110 and 5 give the start and count for this entry.
        /// </summary>
        public static string GetString5510() => Cache[5510] ?? DecodeAndCache(5510, 184110, 5);
        /// <summary>
        /// Start positions are derived, not independent. This start, 184115, is the previous start
        /// 184110 plus the previous count 5, and the same sum links every neighbouring pair down to
        /// GetString5919. If one entry's count changes, every later start must shift by the same
        /// difference, or neighbouring entries overlap or leave a gap.
        /// </summary>
        public static string GetString5511() => Cache[5511] ?? DecodeAndCache(5511, 184115, 7);
        /// <summary>
        /// The entry number appears three times and agrees in every accessor here: in the method
        /// name, as the Cache index and as the first argument. Changing one without the others
        /// makes the method read one slot but decode for another.
        /// </summary>
        public static string GetString5512() => Cache[5512] ?? DecodeAndCache(5512, 184122, 6);
        /// <summary>
        /// Three entries in a row have count 11, yet their starts differ: 184128, 184139 and
        /// 184150, each 11 past the one before. Equal counts never share a start.
        /// </summary>
        public static string GetString5513() => Cache[5513] ?? DecodeAndCache(5513, 184128, 11);
        public static string GetString5514() => Cache[5514] ?? DecodeAndCache(5514, 184139, 11);
        public static string GetString5515() => Cache[5515] ?? DecodeAndCache(5515, 184150, 11);
        /// <summary>
        /// If Cache[5516] is null and DecodeAndCache also yields null, the ?? expression passes
        /// that null straight to the caller. The accessor itself adds no default.
        /// </summary>
        public static string GetString5516() => Cache[5516] ?? DecodeAndCache(5516, 184161, 16);
        public static string GetString5517() => Cache[5517] ?? DecodeAndCache(5517, 184177, 11);
        public static string GetString5518() => Cache[5518] ?? DecodeAndCache(5518, 184188, 9);
        /// <summary>
        /// Count 28 is one of the longer ones near the start of the run. 184197 + 28 = 184225,
        /// exactly where GetString5520 begins.
        /// </summary>
        public static string GetString5519() => Cache[5519] ?? DecodeAndCache(5519, 184197, 28);
        public static string GetString5520() => Cache[5520] ?? DecodeAndCache(5520, 184225, 8);
        public static string GetString5521() => Cache[5521] ?? DecodeAndCache(5521, 184233, 12);
        public static string GetString5522() => Cache[5522] ?? DecodeAndCache(5522, 184245, 13);
        public static string GetString5523() => Cache[5523] ?? DecodeAndCache(5523, 184258, 12);
        /// <summary>
        /// With count 37 the next start moves from 184270 to 184307, the value GetString5525
        /// passes.
        /// </summary>
        public static string GetString5524() => Cache[5524] ?? DecodeAndCache(5524, 184270, 37);
        public static string GetString5525() => Cache[5525] ?? DecodeAndCache(5525, 184307, 17);
        public static string GetString5526() => Cache[5526] ?? DecodeAndCache(5526, 184324, 15);
        public static string GetString5527() => Cache[5527] ?? DecodeAndCache(5527, 184339, 8);
        public static string GetString5528() => Cache[5528] ?? DecodeAndCache(5528, 184347, 15);
        public static string GetString5529() => Cache[5529] ?? DecodeAndCache(5529, 184362, 20);
        public static string GetString5530() => Cache[5530] ?? DecodeAndCache(5530, 184382, 25);
        public static string GetString5531() => Cache[5531] ?? DecodeAndCache(5531, 184407, 12);
        public static string GetString5532() => Cache[5532] ?? DecodeAndCache(5532, 184419, 6);
        public static string GetString5533() => Cache[5533] ?? DecodeAndCache(5533, 184425, 16);
        public static string GetString5534() => Cache[5534] ?? DecodeAndCache(5534, 184441, 17);
        public static string GetString5535() => Cache[5535] ?? DecodeAndCache(5535, 184458, 16);
        public static string GetString5536() => Cache[5536] ?? DecodeAndCache(5536, 184474, 17);
        public static string GetString5537() => Cache[5537] ?? DecodeAndCache(5537, 184491, 6);
        public static string GetString5538() => Cache[5538] ?? DecodeAndCache(5538, 184497, 8);
        public static string GetString5539() => Cache[5539] ?? DecodeAndCache(5539, 184505, 14);
        public static string GetString5540() => Cache[5540] ?? DecodeAndCache(5540, 184519, 17);
        public static string GetString5541() => Cache[5541] ?? DecodeAndCache(5541, 184536, 11);
        public static string GetString5542() => Cache[5542] ?? DecodeAndCache(5542, 184547, 14);
        public static string GetString5543() => Cache[5543] ?? DecodeAndCache(5543, 184561, 13);
        public static string GetString5544() => Cache[5544] ?? DecodeAndCache(5544, 184574, 12);
        public static string GetString5545() => Cache[5545] ?? DecodeAndCache(5545, 184586, 20);
        public static string GetString5546() => Cache[5546] ?? DecodeAndCache(5546, 184606, 24);
        public static string GetString5547() => Cache[5547] ?? DecodeAndCache(5547, 184630, 6);
        /// <summary>
        /// Count 33 advances the chain from 184636 to 184669.
        /// </summary>
        public static string GetString5548() => Cache[5548] ?? DecodeAndCache(5548, 184636, 33);
        public static string GetString5549() => Cache[5549] ?? DecodeAndCache(5549, 184669, 10);
        public static string GetString5550() => Cache[5550] ?? DecodeAndCache(5550, 184679, 3);
        public static string GetString5551() => Cache[5551] ?? DecodeAndCache(5551, 184682, 11);
        public static string GetString5552() => Cache[5552] ?? DecodeAndCache(5552, 184693, 12);
        /// <summary>
        /// Count 2 is the smallest count in this run, and it still advances the chain by its full
        /// amount: 184705 + 2 = 184707, the start of GetString5554.
        /// </summary>
        public static string GetString5553() => Cache[5553] ?? DecodeAndCache(5553, 184705, 2);
        public static string GetString5554() => Cache[5554] ?? DecodeAndCache(5554, 184707, 21);
        /// <summary>
        /// Count 358 is a large jump next to its neighbours: 184728 + 358 = 185086, the start of
        /// GetString5556. Once Cache[5555] holds a value, later calls return it without any
        /// decoding, whatever the count.
        /// </summary>
        public static string GetString5555() => Cache[5555] ?? DecodeAndCache(5555, 184728, 358);
        public static string GetString5556() => Cache[5556] ?? DecodeAndCache(5556, 185086, 11);
        /// <summary>
        /// Count 45: 185097 + 45 = 185142 for GetString5558.
        /// </summary>
        public static string GetString5557() => Cache[5557] ?? DecodeAndCache(5557, 185097, 45);
        public static string GetString5558() => Cache[5558] ?? DecodeAndCache(5558, 185142, 5);
        public static string GetString5559() => Cache[5559] ?? DecodeAndCache(5559, 185147, 12);
        public static string GetString5560() => Cache[5560] ?? DecodeAndCache(5560, 185159, 7);
        public static string GetString5561() => Cache[5561] ?? DecodeAndCache(5561, 185166, 11);
        public static string GetString5562() => Cache[5562] ?? DecodeAndCache(5562, 185177, 11);
        public static string GetString5563() => Cache[5563] ?? DecodeAndCache(5563, 185188, 12);
        public static string GetString5564() => Cache[5564] ?? DecodeAndCache(5564, 185200, 9);
        /// <summary>
        /// Counts 54 and 68 for GetString5565 and GetString5566 together move the start by 122,
        /// from 185209 to 185331.
        /// </summary>
        public static string GetString5565() => Cache[5565] ?? DecodeAndCache(5565, 185209, 54);
        public static string GetString5566() => Cache[5566] ?? DecodeAndCache(5566, 185263, 68);
        public static string GetString5567() => Cache[5567] ?? DecodeAndCache(5567, 185331, 9);
        public static string GetString5568() => Cache[5568] ?? DecodeAndCache(5568, 185340, 8);
        public static string GetString5569() => Cache[5569] ?? DecodeAndCache(5569, 185348, 15);
        public static string GetString5570() => Cache[5570] ?? DecodeAndCache(5570, 185363, 14);
        public static string GetString5571() => Cache[5571] ?? DecodeAndCache(5571, 185377, 22);
        /// <summary>
        /// Count 42 carries the start from 185399 to 185441.
        /// </summary>
        public static string GetString5572() => Cache[5572] ?? DecodeAndCache(5572, 185399, 42);
        public static string GetString5573() => Cache[5573] ?? DecodeAndCache(5573, 185441, 14);
        public static string GetString5574() => Cache[5574] ?? DecodeAndCache(5574, 185455, 14);
        public static string GetString5575() => Cache[5575] ?? DecodeAndCache(5575, 185469, 6);
        public static string GetString5576() => Cache[5576] ?? DecodeAndCache(5576, 185475, 4);
        /// <summary>
        /// Count 31: 185479 + 31 = 185510, where GetString5578 begins.
        /// </summary>
        public static string GetString5577() => Cache[5577] ?? DecodeAndCache(5577, 185479, 31);
        public static string GetString5578() => Cache[5578] ?? DecodeAndCache(5578, 185510, 17);
        public static string GetString5579() => Cache[5579] ?? DecodeAndCache(5579, 185527, 5);
        /// <summary>
        /// GetString5580 through GetString5584 all have count 8, so their starts step evenly:
        /// 185532, 185540, 185548, 185556 and 185564. GetString5585 then begins at 185572.
        /// </summary>
        public static string GetString5580() => Cache[5580] ?? DecodeAndCache(5580, 185532, 8);
        public static string GetString5581() => Cache[5581] ?? DecodeAndCache(5581, 185540, 8);
        public static string GetString5582() => Cache[5582] ?? DecodeAndCache(5582, 185548, 8);
        public static string GetString5583() => Cache[5583] ?? DecodeAndCache(5583, 185556, 8);
        public static string GetString5584() => Cache[5584] ?? DecodeAndCache(5584, 185564, 8);
        public static string GetString5585() => Cache[5585] ?? DecodeAndCache(5585, 185572, 10);
        /// <summary>
        /// Count 2 again, so the next start is only two past this one: 185582 + 2 = 185584.
        /// </summary>
        public static string GetString5586() => Cache[5586] ?? DecodeAndCache(5586, 185582, 2);
        public static string GetString5587() => Cache[5587] ?? DecodeAndCache(5587, 185584, 10);
        public static string GetString5588() => Cache[5588] ?? DecodeAndCache(5588, 185594, 4);
        /// <summary>
        /// Count 121 moves the start from 185598 to 185719.
        /// </summary>
        public static string GetString5589() => Cache[5589] ?? DecodeAndCache(5589, 185598, 121);
        public static string GetString5590() => Cache[5590] ?? DecodeAndCache(5590, 185719, 21);
        /// <summary>
        /// Count 54: 185740 + 54 = 185794 for GetString5592.
        /// </summary>
        public static string GetString5591() => Cache[5591] ?? DecodeAndCache(5591, 185740, 54);
        public static string GetString5592() => Cache[5592] ?? DecodeAndCache(5592, 185794, 17);
        public static string GetString5593() => Cache[5593] ?? DecodeAndCache(5593, 185811, 17);
        public static string GetString5594() => Cache[5594] ?? DecodeAndCache(5594, 185828, 18);
        public static string GetString5595() => Cache[5595] ?? DecodeAndCache(5595, 185846, 5);
        /// <summary>
        /// Count 29 advances from 185851 to 185880.
        /// </summary>
        public static string GetString5596() => Cache[5596] ?? DecodeAndCache(5596, 185851, 29);
        public static string GetString5597() => Cache[5597] ?? DecodeAndCache(5597, 185880, 10);
        /// <summary>
        /// Count 849 is the largest before GetString5889. 185890 + 849 = 186739, the start of
        /// GetString5599.
        /// </summary>
        public static string GetString5598() => Cache[5598] ?? DecodeAndCache(5598, 185890, 849);
        /// <summary>
        /// Counts 44 and 54 in a row take the chain from 186739 through 186783 to 186837.
        /// </summary>
        public static string GetString5599() => Cache[5599] ?? DecodeAndCache(5599, 186739, 44);
        public static string GetString5600() => Cache[5600] ?? DecodeAndCache(5600, 186783, 54);
        public static string GetString5601() => Cache[5601] ?? DecodeAndCache(5601, 186837, 17);
        public static string GetString5602() => Cache[5602] ?? DecodeAndCache(5602, 186854, 10);
        /// <summary>
        /// Count 73: 186864 + 73 = 186937, which GetString5604 uses as its start.
        /// </summary>
        public static string GetString5603() => Cache[5603] ?? DecodeAndCache(5603, 186864, 73);
        /// <summary>
        /// Count 38 moves the start from 186937 to 186975.
        /// </summary>
        public static string GetString5604() => Cache[5604] ?? DecodeAndCache(5604, 186937, 38);
        public static string GetString5605() => Cache[5605] ?? DecodeAndCache(5605, 186975, 19);
        /// <summary>
        /// Counts 214 and 108 in a row move the start from 186994 through 187208 to 187316.
        /// </summary>
        public static string GetString5606() => Cache[5606] ?? DecodeAndCache(5606, 186994, 214);
        public static string GetString5607() => Cache[5607] ?? DecodeAndCache(5607, 187208, 108);
        /// <summary>
        /// Count 49: 187316 + 49 = 187365.
        /// </summary>
        public static string GetString5608() => Cache[5608] ?? DecodeAndCache(5608, 187316, 49);
        public static string GetString5609() => Cache[5609] ?? DecodeAndCache(5609, 187365, 21);
        /// <summary>
        /// Count 152 takes the start from 187386 to 187538.
        /// </summary>
        public static string GetString5610() => Cache[5610] ?? DecodeAndCache(5610, 187386, 152);
        /// <summary>
        /// Counts 31, 42 and 50 for GetString5611 to GetString5613 step the start from 187538 to
        /// 187569, 187611 and then 187661.
        /// </summary>
        public static string GetString5611() => Cache[5611] ?? DecodeAndCache(5611, 187538, 31);
        public static string GetString5612() => Cache[5612] ?? DecodeAndCache(5612, 187569, 42);
        public static string GetString5613() => Cache[5613] ?? DecodeAndCache(5613, 187611, 50);
        public static string GetString5614() => Cache[5614] ?? DecodeAndCache(5614, 187661, 26);
        /// <summary>
        /// Count 358 repeats the count of GetString5555, yet the start 187687 differs. Entries are
        /// told apart by number and start, never by count alone. 187687 + 358 = 188045.
        /// </summary>
        public static string GetString5615() => Cache[5615] ?? DecodeAndCache(5615, 187687, 358);
        public static string GetString5616() => Cache[5616] ?? DecodeAndCache(5616, 188045, 48);
        /// <summary>
        /// Count 87: 188093 + 87 = 188180 for GetString5618.
        /// </summary>
        public static string GetString5617() => Cache[5617] ?? DecodeAndCache(5617, 188093, 87);
        public static string GetString5618() => Cache[5618] ?? DecodeAndCache(5618, 188180, 8);
        /// <summary>
        /// Four entries, GetString5619 through GetString5622, share count 6, with starts 188188,
        /// 188194, 188200 and 188206. GetString5623 then begins at 188212.
        /// </summary>
        public static string GetString5619() => Cache[5619] ?? DecodeAndCache(5619, 188188, 6);
        public static string GetString5620() => Cache[5620] ?? DecodeAndCache(5620, 188194, 6);
        public static string GetString5621() => Cache[5621] ?? DecodeAndCache(5621, 188200, 6);
        public static string GetString5622() => Cache[5622] ?? DecodeAndCache(5622, 188206, 6);
        public static string GetString5623() => Cache[5623] ?? DecodeAndCache(5623, 188212, 13);
        public static string GetString5624() => Cache[5624] ?? DecodeAndCache(5624, 188225, 6);
        public static string GetString5625() => Cache[5625] ?? DecodeAndCache(5625, 188231, 12);
        public static string GetString5626() => Cache[5626] ?? DecodeAndCache(5626, 188243, 9);
        public static string GetString5627() => Cache[5627] ?? DecodeAndCache(5627, 188252, 4);
        public static string GetString5628() => Cache[5628] ?? DecodeAndCache(5628, 188256, 13);
        public static string GetString5629() => Cache[5629] ?? DecodeAndCache(5629, 188269, 15);
        public static string GetString5630() => Cache[5630] ?? DecodeAndCache(5630, 188284, 17);
        public static string GetString5631() => Cache[5631] ?? DecodeAndCache(5631, 188301, 18);
        public static string GetString5632() => Cache[5632] ?? DecodeAndCache(5632, 188319, 8);
        public static string GetString5633() => Cache[5633] ?? DecodeAndCache(5633, 188327, 11);
        public static string GetString5634() => Cache[5634] ?? DecodeAndCache(5634, 188338, 11);
        public static string GetString5635() => Cache[5635] ?? DecodeAndCache(5635, 188349, 5);
        public static string GetString5636() => Cache[5636] ?? DecodeAndCache(5636, 188354, 7);
        public static string GetString5637() => Cache[5637] ?? DecodeAndCache(5637, 188361, 7);
        public static string GetString5638() => Cache[5638] ?? DecodeAndCache(5638, 188368, 12);
        public static string GetString5639() => Cache[5639] ?? DecodeAndCache(5639, 188380, 10);
        public static string GetString5640() => Cache[5640] ?? DecodeAndCache(5640, 188390, 12);
        public static string GetString5641() => Cache[5641] ?? DecodeAndCache(5641, 188402, 15);
        /// <summary>
        /// Count 23 advances from 188417 to 188440.
        /// </summary>
        public static string GetString5642() => Cache[5642] ?? DecodeAndCache(5642, 188417, 23);
        public static string GetString5643() => Cache[5643] ?? DecodeAndCache(5643, 188440, 17);
        public static string GetString5644() => Cache[5644] ?? DecodeAndCache(5644, 188457, 19);
        public static string GetString5645() => Cache[5645] ?? DecodeAndCache(5645, 188476, 12);
        public static string GetString5646() => Cache[5646] ?? DecodeAndCache(5646, 188488, 14);
        public static string GetString5647() => Cache[5647] ?? DecodeAndCache(5647, 188502, 12);
        public static string GetString5648() => Cache[5648] ?? DecodeAndCache(5648, 188514, 19);
        /// <summary>
        /// Count 27: 188533 + 27 = 188560.
        /// </summary>
        public static string GetString5649() => Cache[5649] ?? DecodeAndCache(5649, 188533, 27);
        public static string GetString5650() => Cache[5650] ?? DecodeAndCache(5650, 188560, 14);
        public static string GetString5651() => Cache[5651] ?? DecodeAndCache(5651, 188574, 18);
        public static string GetString5652() => Cache[5652] ?? DecodeAndCache(5652, 188592, 17);
        public static string GetString5653() => Cache[5653] ?? DecodeAndCache(5653, 188609, 11);
        public static string GetString5654() => Cache[5654] ?? DecodeAndCache(5654, 188620, 6);
        public static string GetString5655() => Cache[5655] ?? DecodeAndCache(5655, 188626, 11);
        public static string GetString5656() => Cache[5656] ?? DecodeAndCache(5656, 188637, 5);
        public static string GetString5657() => Cache[5657] ?? DecodeAndCache(5657, 188642, 14);
        public static string GetString5658() => Cache[5658] ?? DecodeAndCache(5658, 188656, 18);
        public static string GetString5659() => Cache[5659] ?? DecodeAndCache(5659, 188674, 20);
        public static string GetString5660() => Cache[5660] ?? DecodeAndCache(5660, 188694, 19);
        public static string GetString5661() => Cache[5661] ?? DecodeAndCache(5661, 188713, 9);
        public static string GetString5662() => Cache[5662] ?? DecodeAndCache(5662, 188722, 13);
        public static string GetString5663() => Cache[5663] ?? DecodeAndCache(5663, 188735, 7);
        public static string GetString5664() => Cache[5664] ?? DecodeAndCache(5664, 188742, 12);
        public static string GetString5665() => Cache[5665] ?? DecodeAndCache(5665, 188754, 7);
        public static string GetString5666() => Cache[5666] ?? DecodeAndCache(5666, 188761, 13);
        public static string GetString5667() => Cache[5667] ?? DecodeAndCache(5667, 188774, 8);
        public static string GetString5668() => Cache[5668] ?? DecodeAndCache(5668, 188782, 9);
        public static string GetString5669() => Cache[5669] ?? DecodeAndCache(5669, 188791, 16);
        public static string GetString5670() => Cache[5670] ?? DecodeAndCache(5670, 188807, 18);
        public static string GetString5671() => Cache[5671] ?? DecodeAndCache(5671, 188825, 13);
        public static string GetString5672() => Cache[5672] ?? DecodeAndCache(5672, 188838, 16);
        public static string GetString5673() => Cache[5673] ?? DecodeAndCache(5673, 188854, 11);
        /// <summary>
        /// Count 3 moves the start only from 188865 to 188868.
        /// </summary>
        public static string GetString5674() => Cache[5674] ?? DecodeAndCache(5674, 188865, 3);
        public static string GetString5675() => Cache[5675] ?? DecodeAndCache(5675, 188868, 12);
        /// <summary>
        /// Count 26 takes the chain from 188880 to 188906.
        /// </summary>
        public static string GetString5676() => Cache[5676] ?? DecodeAndCache(5676, 188880, 26);
        public static string GetString5677() => Cache[5677] ?? DecodeAndCache(5677, 188906, 9);
        public static string GetString5678() => Cache[5678] ?? DecodeAndCache(5678, 188915, 15);
        public static string GetString5679() => Cache[5679] ?? DecodeAndCache(5679, 188930, 13);
        public static string GetString5680() => Cache[5680] ?? DecodeAndCache(5680, 188943, 10);
        public static string GetString5681() => Cache[5681] ?? DecodeAndCache(5681, 188953, 11);
        public static string GetString5682() => Cache[5682] ?? DecodeAndCache(5682, 188964, 11);
        public static string GetString5683() => Cache[5683] ?? DecodeAndCache(5683, 188975, 12);
        public static string GetString5684() => Cache[5684] ?? DecodeAndCache(5684, 188987, 9);
        public static string GetString5685() => Cache[5685] ?? DecodeAndCache(5685, 188996, 19);
        public static string GetString5686() => Cache[5686] ?? DecodeAndCache(5686, 189015, 8);
        public static string GetString5687() => Cache[5687] ?? DecodeAndCache(5687, 189023, 12);
        public static string GetString5688() => Cache[5688] ?? DecodeAndCache(5688, 189035, 10);
        public static string GetString5689() => Cache[5689] ?? DecodeAndCache(5689, 189045, 16);
        public static string GetString5690() => Cache[5690] ?? DecodeAndCache(5690, 189061, 13);
        public static string GetString5691() => Cache[5691] ?? DecodeAndCache(5691, 189074, 13);
        public static string GetString5692() => Cache[5692] ?? DecodeAndCache(5692, 189087, 9);
        public static string GetString5693() => Cache[5693] ?? DecodeAndCache(5693, 189096, 14);
        public static string GetString5694() => Cache[5694] ?? DecodeAndCache(5694, 189110, 14);
        public static string GetString5695() => Cache[5695] ?? DecodeAndCache(5695, 189124, 13);
        public static string GetString5696() => Cache[5696] ?? DecodeAndCache(5696, 189137, 16);
        public static string GetString5697() => Cache[5697] ?? DecodeAndCache(5697, 189153, 8);
        public static string GetString5698() => Cache[5698] ?? DecodeAndCache(5698, 189161, 7);
        /// <summary>
        /// GetString5698 through GetString5702 share count 7, so they start at 189161, 189168,
        /// 189175, 189182 and 189189. GetString5703 follows at 189196.
        /// </summary>
        public static string GetString5699() => Cache[5699] ?? DecodeAndCache(5699, 189168, 7);
        public static string GetString5700() => Cache[5700] ?? DecodeAndCache(5700, 189175, 7);
        public static string GetString5701() => Cache[5701] ?? DecodeAndCache(5701, 189182, 7);
        public static string GetString5702() => Cache[5702] ?? DecodeAndCache(5702, 189189, 7);
        public static string GetString5703() => Cache[5703] ?? DecodeAndCache(5703, 189196, 13);
        public static string GetString5704() => Cache[5704] ?? DecodeAndCache(5704, 189209, 12);
        public static string GetString5705() => Cache[5705] ?? DecodeAndCache(5705, 189221, 10);
        public static string GetString5706() => Cache[5706] ?? DecodeAndCache(5706, 189231, 10);
        public static string GetString5707() => Cache[5707] ?? DecodeAndCache(5707, 189241, 9);
        /// <summary>
        /// Count 22: 189250 + 22 = 189272.
        /// </summary>
        public static string GetString5708() => Cache[5708] ?? DecodeAndCache(5708, 189250, 22);
        public static string GetString5709() => Cache[5709] ?? DecodeAndCache(5709, 189272, 19);
        public static string GetString5710() => Cache[5710] ?? DecodeAndCache(5710, 189291, 11);
        public static string GetString5711() => Cache[5711] ?? DecodeAndCache(5711, 189302, 17);
        public static string GetString5712() => Cache[5712] ?? DecodeAndCache(5712, 189319, 7);
        public static string GetString5713() => Cache[5713] ?? DecodeAndCache(5713, 189326, 10);
        public static string GetString5714() => Cache[5714] ?? DecodeAndCache(5714, 189336, 12);
        public static string GetString5715() => Cache[5715] ?? DecodeAndCache(5715, 189348, 11);
        /// <summary>
        /// Counts 24, 24, 29, 25 and 24 for GetString5716 to GetString5720 add up to 126. Together
        /// they span 189359 to 189485.
        /// </summary>
        public static string GetString5716() => Cache[5716] ?? DecodeAndCache(5716, 189359, 24);
        public static string GetString5717() => Cache[5717] ?? DecodeAndCache(5717, 189383, 24);
        public static string GetString5718() => Cache[5718] ?? DecodeAndCache(5718, 189407, 29);
        public static string GetString5719() => Cache[5719] ?? DecodeAndCache(5719, 189436, 25);
        public static string GetString5720() => Cache[5720] ?? DecodeAndCache(5720, 189461, 24);
        public static string GetString5721() => Cache[5721] ?? DecodeAndCache(5721, 189485, 10);
        public static string GetString5722() => Cache[5722] ?? DecodeAndCache(5722, 189495, 8);
        /// <summary>
        /// Count 318: 189503 + 318 = 189821, the start of GetString5724.
        /// </summary>
        public static string GetString5723() => Cache[5723] ?? DecodeAndCache(5723, 189503, 318);
        /// <summary>
        /// Counts 65, 51, 33 and 57 for GetString5724 to GetString5727 add up to 206. They carry
        /// the start from 189821 to 190027.
        /// </summary>
        public static string GetString5724() => Cache[5724] ?? DecodeAndCache(5724, 189821, 65);
        public static string GetString5725() => Cache[5725] ?? DecodeAndCache(5725, 189886, 51);
        public static string GetString5726() => Cache[5726] ?? DecodeAndCache(5726, 189937, 33);
        public static string GetString5727() => Cache[5727] ?? DecodeAndCache(5727, 189970, 57);
        public static string GetString5728() => Cache[5728] ?? DecodeAndCache(5728, 190027, 10);
        public static string GetString5729() => Cache[5729] ?? DecodeAndCache(5729, 190037, 15);
        /// <summary>
        /// Count 3 moves the start from 190052 to 190055. GetString5733 repeats that count, going
        /// from 190074 to 190077.
        /// </summary>
        public static string GetString5730() => Cache[5730] ?? DecodeAndCache(5730, 190052, 3);
        public static string GetString5731() => Cache[5731] ?? DecodeAndCache(5731, 190055, 8);
        public static string GetString5732() => Cache[5732] ?? DecodeAndCache(5732, 190063, 11);
        public static string GetString5733() => Cache[5733] ?? DecodeAndCache(5733, 190074, 3);
        public static string GetString5734() => Cache[5734] ?? DecodeAndCache(5734, 190077, 12);
        public static string GetString5735() => Cache[5735] ?? DecodeAndCache(5735, 190089, 18);
        public static string GetString5736() => Cache[5736] ?? DecodeAndCache(5736, 190107, 12);
        public static string GetString5737() => Cache[5737] ?? DecodeAndCache(5737, 190119, 8);
        public static string GetString5738() => Cache[5738] ?? DecodeAndCache(5738, 190127, 19);
        public static string GetString5739() => Cache[5739] ?? DecodeAndCache(5739, 190146, 18);
        public static string GetString5740() => Cache[5740] ?? DecodeAndCache(5740, 190164, 11);
        public static string GetString5741() => Cache[5741] ?? DecodeAndCache(5741, 190175, 8);
        public static string GetString5742() => Cache[5742] ?? DecodeAndCache(5742, 190183, 14);
        public static string GetString5743() => Cache[5743] ?? DecodeAndCache(5743, 190197, 12);
        public static string GetString5744() => Cache[5744] ?? DecodeAndCache(5744, 190209, 8);
        public static string GetString5745() => Cache[5745] ?? DecodeAndCache(5745, 190217, 8);
        public static string GetString5746() => Cache[5746] ?? DecodeAndCache(5746, 190225, 16);
        /// <summary>
        /// Counts 27 and 56 take the chain from 190241 through 190268 to 190324.
        /// </summary>
        public static string GetString5747() => Cache[5747] ?? DecodeAndCache(5747, 190241, 27);
        public static string GetString5748() => Cache[5748] ?? DecodeAndCache(5748, 190268, 56);
        public static string GetString5749() => Cache[5749] ?? DecodeAndCache(5749, 190324, 10);
        public static string GetString5750() => Cache[5750] ?? DecodeAndCache(5750, 190334, 13);
        public static string GetString5751() => Cache[5751] ?? DecodeAndCache(5751, 190347, 16);
        public static string GetString5752() => Cache[5752] ?? DecodeAndCache(5752, 190363, 19);
        public static string GetString5753() => Cache[5753] ?? DecodeAndCache(5753, 190382, 15);
        public static string GetString5754() => Cache[5754] ?? DecodeAndCache(5754, 190397, 18);
        public static string GetString5755() => Cache[5755] ?? DecodeAndCache(5755, 190415, 4);
        public static string GetString5756() => Cache[5756] ?? DecodeAndCache(5756, 190419, 11);
        /// <summary>
        /// Count 43: 190430 + 43 = 190473.
        /// </summary>
        public static string GetString5757() => Cache[5757] ?? DecodeAndCache(5757, 190430, 43);
        public static string GetString5758() => Cache[5758] ?? DecodeAndCache(5758, 190473, 6);
        public static string GetString5759() => Cache[5759] ?? DecodeAndCache(5759, 190479, 5);
        public static string GetString5760() => Cache[5760] ?? DecodeAndCache(5760, 190484, 11);
        public static string GetString5761() => Cache[5761] ?? DecodeAndCache(5761, 190495, 11);
        /// <summary>
        /// Count 23 advances from 190506 to 190529, where the long GetString5763 begins.
        /// </summary>
        public static string GetString5762() => Cache[5762] ?? DecodeAndCache(5762, 190506, 23);
        /// <summary>
        /// Count 459: 190529 + 459 = 190988 for GetString5764.
        /// </summary>
        public static string GetString5763() => Cache[5763] ?? DecodeAndCache(5763, 190529, 459);
        public static string GetString5764() => Cache[5764] ?? DecodeAndCache(5764, 190988, 15);
        public static string GetString5765() => Cache[5765] ?? DecodeAndCache(5765, 191003, 10);
        public static string GetString5766() => Cache[5766] ?? DecodeAndCache(5766, 191013, 7);
        public static string GetString5767() => Cache[5767] ?? DecodeAndCache(5767, 191020, 10);
        public static string GetString5768() => Cache[5768] ?? DecodeAndCache(5768, 191030, 8);
        public static string GetString5769() => Cache[5769] ?? DecodeAndCache(5769, 191038, 9);
        public static string GetString5770() => Cache[5770] ?? DecodeAndCache(5770, 191047, 9);
        public static string GetString5771() => Cache[5771] ?? DecodeAndCache(5771, 191056, 8);
        public static string GetString5772() => Cache[5772] ?? DecodeAndCache(5772, 191064, 10);
        public static string GetString5773() => Cache[5773] ?? DecodeAndCache(5773, 191074, 9);
        public static string GetString5774() => Cache[5774] ?? DecodeAndCache(5774, 191083, 6);
        public static string GetString5775() => Cache[5775] ?? DecodeAndCache(5775, 191089, 14);
        public static string GetString5776() => Cache[5776] ?? DecodeAndCache(5776, 191103, 12);
        public static string GetString5777() => Cache[5777] ?? DecodeAndCache(5777, 191115, 15);
        public static string GetString5778() => Cache[5778] ?? DecodeAndCache(5778, 191130, 10);
        public static string GetString5779() => Cache[5779] ?? DecodeAndCache(5779, 191140, 15);
        public static string GetString5780() => Cache[5780] ?? DecodeAndCache(5780, 191155, 13);
        public static string GetString5781() => Cache[5781] ?? DecodeAndCache(5781, 191168, 5);
        public static string GetString5782() => Cache[5782] ?? DecodeAndCache(5782, 191173, 7);
        public static string GetString5783() => Cache[5783] ?? DecodeAndCache(5783, 191180, 8);
        public static string GetString5784() => Cache[5784] ?? DecodeAndCache(5784, 191188, 11);
        public static string GetString5785() => Cache[5785] ?? DecodeAndCache(5785, 191199, 7);
        public static string GetString5786() => Cache[5786] ?? DecodeAndCache(5786, 191206, 9);
        public static string GetString5787() => Cache[5787] ?? DecodeAndCache(5787, 191215, 8);
        public static string GetString5788() => Cache[5788] ?? DecodeAndCache(5788, 191223, 9);
        public static string GetString5789() => Cache[5789] ?? DecodeAndCache(5789, 191232, 10);
        public static string GetString5790() => Cache[5790] ?? DecodeAndCache(5790, 191242, 10);
        public static string GetString5791() => Cache[5791] ?? DecodeAndCache(5791, 191252, 6);
        public static string GetString5792() => Cache[5792] ?? DecodeAndCache(5792, 191258, 9);
        public static string GetString5793() => Cache[5793] ?? DecodeAndCache(5793, 191267, 7);
        public static string GetString5794() => Cache[5794] ?? DecodeAndCache(5794, 191274, 13);
        /// <summary>
        /// Count 28: 191287 + 28 = 191315.
        /// </summary>
        public static string GetString5795() => Cache[5795] ?? DecodeAndCache(5795, 191287, 28);
        public static string GetString5796() => Cache[5796] ?? DecodeAndCache(5796, 191315, 13);
        /// <summary>
        /// Count 519: 191328 + 519 = 191847, the start of GetString5798.
        /// </summary>
        public static string GetString5797() => Cache[5797] ?? DecodeAndCache(5797, 191328, 519);
        public static string GetString5798() => Cache[5798] ?? DecodeAndCache(5798, 191847, 15);
        public static string GetString5799() => Cache[5799] ?? DecodeAndCache(5799, 191862, 8);
        /// <summary>
        /// Counts 70 and 58 move the start from 191870 through 191940 to 191998.
        /// </summary>
        public static string GetString5800() => Cache[5800] ?? DecodeAndCache(5800, 191870, 70);
        public static string GetString5801() => Cache[5801] ?? DecodeAndCache(5801, 191940, 58);
        public static string GetString5802() => Cache[5802] ?? DecodeAndCache(5802, 191998, 8);
        public static string GetString5803() => Cache[5803] ?? DecodeAndCache(5803, 192006, 13);
        /// <summary>
        /// GetString5804 through GetString5813 alternate counts 3 and 2, so each pair advances the
        /// start by 5. The entries with count 3 start at 192019, 192024, 192029, 192034 and 192039,
        /// and GetString5814 begins at 192044.
        /// </summary>
        public static string GetString5804() => Cache[5804] ?? DecodeAndCache(5804, 192019, 3);
        public static string GetString5805() => Cache[5805] ?? DecodeAndCache(5805, 192022, 2);
        public static string GetString5806() => Cache[5806] ?? DecodeAndCache(5806, 192024, 3);
        public static string GetString5807() => Cache[5807] ?? DecodeAndCache(5807, 192027, 2);
        public static string GetString5808() => Cache[5808] ?? DecodeAndCache(5808, 192029, 3);
        public static string GetString5809() => Cache[5809] ?? DecodeAndCache(5809, 192032, 2);
        public static string GetString5810() => Cache[5810] ?? DecodeAndCache(5810, 192034, 3);
        public static string GetString5811() => Cache[5811] ?? DecodeAndCache(5811, 192037, 2);
        public static string GetString5812() => Cache[5812] ?? DecodeAndCache(5812, 192039, 3);
        public static string GetString5813() => Cache[5813] ?? DecodeAndCache(5813, 192042, 2);
        public static string GetString5814() => Cache[5814] ?? DecodeAndCache(5814, 192044, 10);
        /// <summary>
        /// Count 23: 192054 + 23 = 192077.
        /// </summary>
        public static string GetString5815() => Cache[5815] ?? DecodeAndCache(5815, 192054, 23);
        public static string GetString5816() => Cache[5816] ?? DecodeAndCache(5816, 192077, 10);
        /// <summary>
        /// GetString5817 through GetString5824 alternate counts 4 and 3, so each pair advances by
        /// 7. The count-4 entries start at 192087, 192094, 192101 and 192108, and GetString5825
        /// begins at 192115.
        /// </summary>
        public static string GetString5817() => Cache[5817] ?? DecodeAndCache(5817, 192087, 4);
        public static string GetString5818() => Cache[5818] ?? DecodeAndCache(5818, 192091, 3);
        public static string GetString5819() => Cache[5819] ?? DecodeAndCache(5819, 192094, 4);
        public static string GetString5820() => Cache[5820] ?? DecodeAndCache(5820, 192098, 3);
        public static string GetString5821() => Cache[5821] ?? DecodeAndCache(5821, 192101, 4);
        public static string GetString5822() => Cache[5822] ?? DecodeAndCache(5822, 192105, 3);
        public static string GetString5823() => Cache[5823] ?? DecodeAndCache(5823, 192108, 4);
        public static string GetString5824() => Cache[5824] ?? DecodeAndCache(5824, 192112, 3);
        /// <summary>
        /// Count 18 moves the start from 192115 to 192133.
        /// </summary>
        public static string GetString5825() => Cache[5825] ?? DecodeAndCache(5825, 192115, 18);
        public static string GetString5826() => Cache[5826] ?? DecodeAndCache(5826, 192133, 4);
        /// <summary>
        /// Count 22: 192137 + 22 = 192159.
        /// </summary>
        public static string GetString5827() => Cache[5827] ?? DecodeAndCache(5827, 192137, 22);
        public static string GetString5828() => Cache[5828] ?? DecodeAndCache(5828, 192159, 14);
        public static string GetString5829() => Cache[5829] ?? DecodeAndCache(5829, 192173, 23);
        /// <summary>
        /// From GetString5830 to GetString5839, each odd-numbered entry has count 4 and the
        /// even-numbered ones have 8, except GetString5834 with 12. The ten counts add up to 64,
        /// spanning 192196 to 192260.
        /// </summary>
        public static string GetString5830() => Cache[5830] ?? DecodeAndCache(5830, 192196, 8);
        public static string GetString5831() => Cache[5831] ?? DecodeAndCache(5831, 192204, 4);
        public static string GetString5832() => Cache[5832] ?? DecodeAndCache(5832, 192208, 8);
        public static string GetString5833() => Cache[5833] ?? DecodeAndCache(5833, 192216, 4);
        public static string GetString5834() => Cache[5834] ?? DecodeAndCache(5834, 192220, 12);
        public static string GetString5835() => Cache[5835] ?? DecodeAndCache(5835, 192232, 4);
        public static string GetString5836() => Cache[5836] ?? DecodeAndCache(5836, 192236, 8);
        public static string GetString5837() => Cache[5837] ?? DecodeAndCache(5837, 192244, 4);
        public static string GetString5838() => Cache[5838] ?? DecodeAndCache(5838, 192248, 8);
        public static string GetString5839() => Cache[5839] ?? DecodeAndCache(5839, 192256, 4);
        public static string GetString5840() => Cache[5840] ?? DecodeAndCache(5840, 192260, 13);
        /// <summary>
        /// From GetString5841 to GetString5850, counts alternate 7 and 3, except GetString5845 with
        /// 12. Their sum of 55 spans 192273 to 192328.
        /// </summary>
        public static string GetString5841() => Cache[5841] ?? DecodeAndCache(5841, 192273, 7);
        public static string GetString5842() => Cache[5842] ?? DecodeAndCache(5842, 192280, 3);
        public static string GetString5843() => Cache[5843] ?? DecodeAndCache(5843, 192283, 7);
        public static string GetString5844() => Cache[5844] ?? DecodeAndCache(5844, 192290, 3);
        public static string GetString5845() => Cache[5845] ?? DecodeAndCache(5845, 192293, 12);
        public static string GetString5846() => Cache[5846] ?? DecodeAndCache(5846, 192305, 3);
        public static string GetString5847() => Cache[5847] ?? DecodeAndCache(5847, 192308, 7);
        public static string GetString5848() => Cache[5848] ?? DecodeAndCache(5848, 192315, 3);
        public static string GetString5849() => Cache[5849] ?? DecodeAndCache(5849, 192318, 7);
        public static string GetString5850() => Cache[5850] ?? DecodeAndCache(5850, 192325, 3);
        public static string GetString5851() => Cache[5851] ?? DecodeAndCache(5851, 192328, 11);
        public static string GetString5852() => Cache[5852] ?? DecodeAndCache(5852, 192339, 9);
        public static string GetString5853() => Cache[5853] ?? DecodeAndCache(5853, 192348, 11);
        /// <summary>
        /// Count 109: 192359 + 109 = 192468.
        /// </summary>
        public static string GetString5854() => Cache[5854] ?? DecodeAndCache(5854, 192359, 109);
        public static string GetString5855() => Cache[5855] ?? DecodeAndCache(5855, 192468, 8);
        public static string GetString5856() => Cache[5856] ?? DecodeAndCache(5856, 192476, 14);
        public static string GetString5857() => Cache[5857] ?? DecodeAndCache(5857, 192490, 12);
        public static string GetString5858() => Cache[5858] ?? DecodeAndCache(5858, 192502, 14);
        /// <summary>
        /// Count 27 advances from 192516 to 192543.
        /// </summary>
        public static string GetString5859() => Cache[5859] ?? DecodeAndCache(5859, 192516, 27);
        public static string GetString5860() => Cache[5860] ?? DecodeAndCache(5860, 192543, 10);
        public static string GetString5861() => Cache[5861] ?? DecodeAndCache(5861, 192553, 9);
        public static string GetString5862() => Cache[5862] ?? DecodeAndCache(5862, 192562, 14);
        public static string GetString5863() => Cache[5863] ?? DecodeAndCache(5863, 192576, 13);
        public static string GetString5864() => Cache[5864] ?? DecodeAndCache(5864, 192589, 10);
        public static string GetString5865() => Cache[5865] ?? DecodeAndCache(5865, 192599, 10);
        public static string GetString5866() => Cache[5866] ?? DecodeAndCache(5866, 192609, 24);
        public static string GetString5867() => Cache[5867] ?? DecodeAndCache(5867, 192633, 25);
        public static string GetString5868() => Cache[5868] ?? DecodeAndCache(5868, 192658, 18);
        /// <summary>
        /// Counts 34 and 80 move the start from 192676 through 192710 to 192790.
        /// </summary>
        public static string GetString5869() => Cache[5869] ?? DecodeAndCache(5869, 192676, 34);
        public static string GetString5870() => Cache[5870] ?? DecodeAndCache(5870, 192710, 80);
        public static string GetString5871() => Cache[5871] ?? DecodeAndCache(5871, 192790, 25);
        /// <summary>
        /// Count 30: 192815 + 30 = 192845.
        /// </summary>
        public static string GetString5872() => Cache[5872] ?? DecodeAndCache(5872, 192815, 30);
        public static string GetString5873() => Cache[5873] ?? DecodeAndCache(5873, 192845, 13);
        public static string GetString5874() => Cache[5874] ?? DecodeAndCache(5874, 192858, 27);
        public static string GetString5875() => Cache[5875] ?? DecodeAndCache(5875, 192885, 29);
        /// <summary>
        /// Count 540: 192914 + 540 = 193454, the start of GetString5877.
        /// </summary>
        public static string GetString5876() => Cache[5876] ?? DecodeAndCache(5876, 192914, 540);
        public static string GetString5877() => Cache[5877] ?? DecodeAndCache(5877, 193454, 12);
        /// <summary>
        /// Count 47 moves the start from 193466 to 193513.
        /// </summary>
        public static string GetString5878() => Cache[5878] ?? DecodeAndCache(5878, 193466, 47);
        public static string GetString5879() => Cache[5879] ?? DecodeAndCache(5879, 193513, 18);
        public static string GetString5880() => Cache[5880] ?? DecodeAndCache(5880, 193531, 7);
        public static string GetString5881() => Cache[5881] ?? DecodeAndCache(5881, 193538, 4);
        public static string GetString5882() => Cache[5882] ?? DecodeAndCache(5882, 193542, 14);
        public static string GetString5883() => Cache[5883] ?? DecodeAndCache(5883, 193556, 16);
        public static string GetString5884() => Cache[5884] ?? DecodeAndCache(5884, 193572, 13);
        public static string GetString5885() => Cache[5885] ?? DecodeAndCache(5885, 193585, 14);
        public static string GetString5886() => Cache[5886] ?? DecodeAndCache(5886, 193599, 15);
        public static string GetString5887() => Cache[5887] ?? DecodeAndCache(5887, 193614, 18);
        /// <summary>
        /// Count 331: 193632 + 331 = 193963, the start of GetString5889.
        /// </summary>
        public static string GetString5888() => Cache[5888] ?? DecodeAndCache(5888, 193632, 331);
        /// <summary>
        /// Count 776 is the largest in this run: 193963 + 776 = 194739 for GetString5890.
        /// </summary>
        public static string GetString5889() => Cache[5889] ?? DecodeAndCache(5889, 193963, 776);
        public static string GetString5890() => Cache[5890] ?? DecodeAndCache(5890, 194739, 21);
        public static string GetString5891() => Cache[5891] ?? DecodeAndCache(5891, 194760, 7);
        /// <summary>
        /// Counts 56 and 33 take the chain from 194767 through 194823 to 194856.
        /// </summary>
        public static string GetString5892() => Cache[5892] ?? DecodeAndCache(5892, 194767, 56);
        public static string GetString5893() => Cache[5893] ?? DecodeAndCache(5893, 194823, 33);
        public static string GetString5894() => Cache[5894] ?? DecodeAndCache(5894, 194856, 3);
        public static string GetString5895() => Cache[5895] ?? DecodeAndCache(5895, 194859, 9);
        public static string GetString5896() => Cache[5896] ?? DecodeAndCache(5896, 194868, 11);
        /// <summary>
        /// Count 99: 194879 + 99 = 194978.
        /// </summary>
        public static string GetString5897() => Cache[5897] ?? DecodeAndCache(5897, 194879, 99);
        public static string GetString5898() => Cache[5898] ?? DecodeAndCache(5898, 194978, 25);
        /// <summary>
        /// Count 51 moves the start from 195003 to 195054.
        /// </summary>
        public static string GetString5899() => Cache[5899] ?? DecodeAndCache(5899, 195003, 51);
        public static string GetString5900() => Cache[5900] ?? DecodeAndCache(5900, 195054, 26);
        /// <summary>
        /// Count 54: 195080 + 54 = 195134.
        /// </summary>
        public static string GetString5901() => Cache[5901] ?? DecodeAndCache(5901, 195080, 54);
        public static string GetString5902() => Cache[5902] ?? DecodeAndCache(5902, 195134, 30);
        /// <summary>
        /// Count 85 advances from 195164 to 195249.
        /// </summary>
        public static string GetString5903() => Cache[5903] ?? DecodeAndCache(5903, 195164, 85);
        public static string GetString5904() => Cache[5904] ?? DecodeAndCache(5904, 195249, 12);
        public static string GetString5905() => Cache[5905] ?? DecodeAndCache(5905, 195261, 12);
        public static string GetString5906() => Cache[5906] ?? DecodeAndCache(5906, 195273, 14);
        public static string GetString5907() => Cache[5907] ?? DecodeAndCache(5907, 195287, 8);
        public static string GetString5908() => Cache[5908] ?? DecodeAndCache(5908, 195295, 16);
        /// <summary>
        /// Counts 30, 34 and 52 for GetString5909 to GetString5911 step the start from 195311 to
        /// 195341, 195375 and then 195427.
        /// </summary>
        public static string GetString5909() => Cache[5909] ?? DecodeAndCache(5909, 195311, 30);
        public static string GetString5910() => Cache[5910] ?? DecodeAndCache(5910, 195341, 34);
        public static string GetString5911() => Cache[5911] ?? DecodeAndCache(5911, 195375, 52);
        public static string GetString5912() => Cache[5912] ?? DecodeAndCache(5912, 195427, 26);
        public static string GetString5913() => Cache[5913] ?? DecodeAndCache(5913, 195453, 12);
        public static string GetString5914() => Cache[5914] ?? DecodeAndCache(5914, 195465, 18);
        /// <summary>
        /// Count 3: 195483 + 3 = 195486.
        /// </summary>
        public static string GetString5915() => Cache[5915] ?? DecodeAndCache(5915, 195483, 3);
        public static string GetString5916() => Cache[5916] ?? DecodeAndCache(5916, 195486, 4);
        public static string GetString5917() => Cache[5917] ?? DecodeAndCache(5917, 195490, 5);
        public static string GetString5918() => Cache[5918] ?? DecodeAndCache(5918, 195495, 10);
        /// <summary>
        /// Closes the chain: 195505 + 4 = 195509, which equals 184110 plus the 11399 counted across
        /// this run. An accessor for the next entry would have to start at 195509 to keep the chain
        /// unbroken.
        /// </summary>
        public static string GetString5919() => Cache[5919] ?? DecodeAndCache(5919, 195505, 4);
    }
}
