/*
 * Provides 451 static getters, StringAt452 through StringAt902, each returning the entry of Cache
 * at its own index or, when that entry is null, whatever DecodeAndCache returns for the same index
 * and two numbers. The getters share Cache and DecodeAndCache with the rest of the partial
 * StringTable class and call nothing else, so the only order they need is that Cache exists and
 * accepts indexes up to 902. Each call's second argument equals the previous call's second plus
 * third argument, so the number pairs run back to back from 11613 to 21560 with no gap and no
 * overlap. The third argument is never zero: it ranges from 1 up to 696.
 */
namespace App.Text
{
    internal partial class StringTable
    {
        /// <summary>
        /// StringAt452 opens this range at 11613, and its 7 puts the next start at 11620. Changing
        /// any one third argument therefore means shifting every later second argument by the same
        /// difference, or the pairs stop meeting end to end.
        /// </summary>
        static public string StringAt452 () => Cache[452] ?? DecodeAndCache(452,  11613,    7);
        /// <summary>
        /// The ?? operator evaluates DecodeAndCache only when Cache[453] is null. A non-null entry,
        /// whatever its content, is returned unchanged, so the 11620 and 99 here (11620 + 99 =
        /// 11719) take effect only while that slot is still null.
        /// </summary>
        static public string StringAt453 () => Cache[453] ?? DecodeAndCache(453,  11620,   99);
        /// <summary>
        /// None of these getters writes to Cache. Whether Cache[454] holds a value after the first
        /// call depends wholly on DecodeAndCache. If it does not store one, every call to
        /// StringAt454 repeats DecodeAndCache(454, 11719, 7).
        /// </summary>
        static public string StringAt454 () => Cache[454] ?? DecodeAndCache(454,  11719,    7);
        static public string StringAt455 () => Cache[455] ?? DecodeAndCache(455,  11726,    4);
        /// <summary>
        /// The number in the method name, the Cache index and the first argument are the same
        /// value, 456 here, on every line of this file. A copied line with only some of the three
        /// changed would read one slot and pass DecodeAndCache another.
        /// </summary>
        static public string StringAt456 () => Cache[456] ?? DecodeAndCache(456,  11730,    8);
        static public string StringAt457 () => Cache[457] ?? DecodeAndCache(457,  11738,    5);
        static public string StringAt458 () => Cache[458] ?? DecodeAndCache(458,  11743,    8);
        /// <summary>
        /// Nothing in StringAt459 takes a lock. Two threads that both find Cache[459] null can each
        /// run DecodeAndCache(459, 11751, 10), and this getter does nothing to stop that second
        /// call.
        /// </summary>
        static public string StringAt459 () => Cache[459] ?? DecodeAndCache(459,  11751,   10);
        static public string StringAt460 () => Cache[460] ?? DecodeAndCache(460,  11761,    6);
        static public string StringAt461 () => Cache[461] ?? DecodeAndCache(461,  11767,   17);
        static public string StringAt462 () => Cache[462] ?? DecodeAndCache(462,  11784,   10);
        static public string StringAt463 () => Cache[463] ?? DecodeAndCache(463,  11794,   10);
        static public string StringAt464 () => Cache[464] ?? DecodeAndCache(464,  11804,    8);
        static public string StringAt465 () => Cache[465] ?? DecodeAndCache(465,  11812,   14);
        /// <summary>
        /// At 671, StringAt466 is far longer than its neighbours. 11826 + 671 = 12497, which is
        /// exactly where StringAt467 starts, so the long pair follows the same back-to-back rule as
        /// the short ones.
        /// </summary>
        static public string StringAt466 () => Cache[466] ?? DecodeAndCache(466,  11826,  671);
        static public string StringAt467 () => Cache[467] ?? DecodeAndCache(467,  12497,    9);
        static public string StringAt468 () => Cache[468] ?? DecodeAndCache(468,  12506,   11);
        static public string StringAt469 () => Cache[469] ?? DecodeAndCache(469,  12517,    8);
        static public string StringAt470 () => Cache[470] ?? DecodeAndCache(470,  12525,    8);
        static public string StringAt471 () => Cache[471] ?? DecodeAndCache(471,  12533,    4);
        static public string StringAt472 () => Cache[472] ?? DecodeAndCache(472,  12537,    7);
        /// <summary>
        /// Removing StringAt473 alone would leave 12544 up to 12576 covered by no getter here,
        /// since StringAt472 ends at 12544 and StringAt474 begins at 12576.
        /// </summary>
        static public string StringAt473 () => Cache[473] ?? DecodeAndCache(473,  12544,   32);
        static public string StringAt474 () => Cache[474] ?? DecodeAndCache(474,  12576,    5);
        /// <summary>
        /// Each getter is declared to return string. Both the Cache element and DecodeAndCache's
        /// result must therefore convert to string for the ?? expression to compile, so a mismatch
        /// shows at build time rather than at run time. Here 12581 + 44 = 12625.
        /// </summary>
        static public string StringAt475 () => Cache[475] ?? DecodeAndCache(475,  12581,   44);
        static public string StringAt476 () => Cache[476] ?? DecodeAndCache(476,  12625,    5);
        static public string StringAt477 () => Cache[477] ?? DecodeAndCache(477,  12630,    8);
        static public string StringAt478 () => Cache[478] ?? DecodeAndCache(478,  12638,    8);
        static public string StringAt479 () => Cache[479] ?? DecodeAndCache(479,  12646,    4);
        static public string StringAt480 () => Cache[480] ?? DecodeAndCache(480,  12650,   20);
        static public string StringAt481 () => Cache[481] ?? DecodeAndCache(481,  12670,   20);
        static public string StringAt482 () => Cache[482] ?? DecodeAndCache(482,  12690,   21);
        static public string StringAt483 () => Cache[483] ?? DecodeAndCache(483,  12711,   17);
        static public string StringAt484 () => Cache[484] ?? DecodeAndCache(484,  12728,   11);
        static public string StringAt485 () => Cache[485] ?? DecodeAndCache(485,  12739,   14);
        static public string StringAt486 () => Cache[486] ?? DecodeAndCache(486,  12753,   13);
        static public string StringAt487 () => Cache[487] ?? DecodeAndCache(487,  12766,    5);
        /// <summary>
        /// StringAt488 spans 134, from 12771 up to 12905, the start handed to StringAt489. A length
        /// typed wrongly here would be visible at once as a mismatch with that next start.
        /// </summary>
        static public string StringAt488 () => Cache[488] ?? DecodeAndCache(488,  12771,  134);
        static public string StringAt489 () => Cache[489] ?? DecodeAndCache(489,  12905,    7);
        static public string StringAt490 () => Cache[490] ?? DecodeAndCache(490,  12912,   14);
        /// <summary>
        /// StringAt491 passes 283, so 12926 + 283 = 13209, the start of StringAt492. It is the
        /// longest pair between StringAt452 and StringAt500.
        /// </summary>
        static public string StringAt491 () => Cache[491] ?? DecodeAndCache(491,  12926,  283);
        static public string StringAt492 () => Cache[492] ?? DecodeAndCache(492,  13209,   15);
        static public string StringAt493 () => Cache[493] ?? DecodeAndCache(493,  13224,    9);
        static public string StringAt494 () => Cache[494] ?? DecodeAndCache(494,  13233,   31);
        static public string StringAt495 () => Cache[495] ?? DecodeAndCache(495,  13264,   38);
        static public string StringAt496 () => Cache[496] ?? DecodeAndCache(496,  13302,    4);
        static public string StringAt497 () => Cache[497] ?? DecodeAndCache(497,  13306,    5);
        static public string StringAt498 () => Cache[498] ?? DecodeAndCache(498,  13311,    3);
        static public string StringAt499 () => Cache[499] ?? DecodeAndCache(499,  13314,   11);
        static public string StringAt500 () => Cache[500] ?? DecodeAndCache(500,  13325,   12);
        /// <summary>
        /// StringAt501 passes 374: 13337 + 374 = 13711, which StringAt502 takes as its start. The
        /// short and long pairs interleave with no alignment or padding between them.
        /// </summary>
        static public string StringAt501 () => Cache[501] ?? DecodeAndCache(501,  13337,  374);
        static public string StringAt502 () => Cache[502] ?? DecodeAndCache(502,  13711,   33);
        static public string StringAt503 () => Cache[503] ?? DecodeAndCache(503,  13744,   62);
        /// <summary>
        /// StringAt504's 162 carries 13806 to 13968. That is the start of StringAt505, which is
        /// then followed by a run of short lengths between 3 and 11.
        /// </summary>
        static public string StringAt504 () => Cache[504] ?? DecodeAndCache(504,  13806,  162);
        static public string StringAt505 () => Cache[505] ?? DecodeAndCache(505,  13968,   11);
        static public string StringAt506 () => Cache[506] ?? DecodeAndCache(506,  13979,    9);
        static public string StringAt507 () => Cache[507] ?? DecodeAndCache(507,  13988,   10);
        static public string StringAt508 () => Cache[508] ?? DecodeAndCache(508,  13998,    4);
        static public string StringAt509 () => Cache[509] ?? DecodeAndCache(509,  14002,    7);
        static public string StringAt510 () => Cache[510] ?? DecodeAndCache(510,  14009,    4);
        static public string StringAt511 () => Cache[511] ?? DecodeAndCache(511,  14013,   11);
        static public string StringAt512 () => Cache[512] ?? DecodeAndCache(512,  14024,    3);
        static public string StringAt513 () => Cache[513] ?? DecodeAndCache(513,  14027,    4);
        static public string StringAt514 () => Cache[514] ?? DecodeAndCache(514,  14031,    8);
        static public string StringAt515 () => Cache[515] ?? DecodeAndCache(515,  14039,    9);
        static public string StringAt516 () => Cache[516] ?? DecodeAndCache(516,  14048,    4);
        static public string StringAt517 () => Cache[517] ?? DecodeAndCache(517,  14052,    9);
        static public string StringAt518 () => Cache[518] ?? DecodeAndCache(518,  14061,    9);
        /// <summary>
        /// StringAt519 covers 70 from 14070, ending at 14140, where StringAt520 begins with 45.
        /// Together the two cover 14070 up to 14185.
        /// </summary>
        static public string StringAt519 () => Cache[519] ?? DecodeAndCache(519,  14070,   70);
        static public string StringAt520 () => Cache[520] ?? DecodeAndCache(520,  14140,   45);
        static public string StringAt521 () => Cache[521] ?? DecodeAndCache(521,  14185,    4);
        static public string StringAt522 () => Cache[522] ?? DecodeAndCache(522,  14189,   29);
        static public string StringAt523 () => Cache[523] ?? DecodeAndCache(523,  14218,   33);
        static public string StringAt524 () => Cache[524] ?? DecodeAndCache(524,  14251,   36);
        static public string StringAt525 () => Cache[525] ?? DecodeAndCache(525,  14287,   50);
        static public string StringAt526 () => Cache[526] ?? DecodeAndCache(526,  14337,   15);
        static public string StringAt527 () => Cache[527] ?? DecodeAndCache(527,  14352,   22);
        /// <summary>
        /// StringAt528 passes 2, the smallest length so far in this file. 14374 + 2 = 14376, which
        /// StringAt529 uses as its start.
        /// </summary>
        static public string StringAt528 () => Cache[528] ?? DecodeAndCache(528,  14374,    2);
        static public string StringAt529 () => Cache[529] ?? DecodeAndCache(529,  14376,   31);
        static public string StringAt530 () => Cache[530] ?? DecodeAndCache(530,  14407,   14);
        static public string StringAt531 () => Cache[531] ?? DecodeAndCache(531,  14421,   13);
        static public string StringAt532 () => Cache[532] ?? DecodeAndCache(532,  14434,   14);
        static public string StringAt533 () => Cache[533] ?? DecodeAndCache(533,  14448,    4);
        static public string StringAt534 () => Cache[534] ?? DecodeAndCache(534,  14452,   23);
        static public string StringAt535 () => Cache[535] ?? DecodeAndCache(535,  14475,   20);
        static public string StringAt536 () => Cache[536] ?? DecodeAndCache(536,  14495,   37);
        static public string StringAt537 () => Cache[537] ?? DecodeAndCache(537,  14532,   27);
        static public string StringAt538 () => Cache[538] ?? DecodeAndCache(538,  14559,   12);
        static public string StringAt539 () => Cache[539] ?? DecodeAndCache(539,  14571,   36);
        static public string StringAt540 () => Cache[540] ?? DecodeAndCache(540,  14607,   25);
        static public string StringAt541 () => Cache[541] ?? DecodeAndCache(541,  14632,   71);
        static public string StringAt542 () => Cache[542] ?? DecodeAndCache(542,  14703,   99);
        static public string StringAt543 () => Cache[543] ?? DecodeAndCache(543,  14802,    9);
        static public string StringAt544 () => Cache[544] ?? DecodeAndCache(544,  14811,   43);
        /// <summary>
        /// StringAt545 spans 276, from 14854 to 15130. A run of very short pairs starts right after
        /// it, so any error in this length would move every one of them.
        /// </summary>
        static public string StringAt545 () => Cache[545] ?? DecodeAndCache(545,  14854,  276);
        static public string StringAt546 () => Cache[546] ?? DecodeAndCache(546,  15130,    4);
        /// <summary>
        /// StringAt547 through StringAt551 each pass 1, at 15134, 15135, 15136, 15137 and 15138.
        /// With StringAt893, they are the only getters whose third argument is 1.
        /// </summary>
        static public string StringAt547 () => Cache[547] ?? DecodeAndCache(547,  15134,    1);
        static public string StringAt548 () => Cache[548] ?? DecodeAndCache(548,  15135,    1);
        static public string StringAt549 () => Cache[549] ?? DecodeAndCache(549,  15136,    1);
        static public string StringAt550 () => Cache[550] ?? DecodeAndCache(550,  15137,    1);
        static public string StringAt551 () => Cache[551] ?? DecodeAndCache(551,  15138,    1);
        /// <summary>
        /// StringAt552 passes 2, taking 15139 to 15141. This closes the single-width run that ends
        /// at StringAt551.
        /// </summary>
        static public string StringAt552 () => Cache[552] ?? DecodeAndCache(552,  15139,    2);
        static public string StringAt553 () => Cache[553] ?? DecodeAndCache(553,  15141,    5);
        static public string StringAt554 () => Cache[554] ?? DecodeAndCache(554,  15146,   30);
        static public string StringAt555 () => Cache[555] ?? DecodeAndCache(555,  15176,   16);
        static public string StringAt556 () => Cache[556] ?? DecodeAndCache(556,  15192,   21);
        static public string StringAt557 () => Cache[557] ?? DecodeAndCache(557,  15213,   12);
        static public string StringAt558 () => Cache[558] ?? DecodeAndCache(558,  15225,    7);
        static public string StringAt559 () => Cache[559] ?? DecodeAndCache(559,  15232,   10);
        static public string StringAt560 () => Cache[560] ?? DecodeAndCache(560,  15242,   34);
        static public string StringAt561 () => Cache[561] ?? DecodeAndCache(561,  15276,    6);
        static public string StringAt562 () => Cache[562] ?? DecodeAndCache(562,  15282,   12);
        static public string StringAt563 () => Cache[563] ?? DecodeAndCache(563,  15294,   39);
        static public string StringAt564 () => Cache[564] ?? DecodeAndCache(564,  15333,   11);
        static public string StringAt565 () => Cache[565] ?? DecodeAndCache(565,  15344,    7);
        static public string StringAt566 () => Cache[566] ?? DecodeAndCache(566,  15351,    7);
        static public string StringAt567 () => Cache[567] ?? DecodeAndCache(567,  15358,    7);
        static public string StringAt568 () => Cache[568] ?? DecodeAndCache(568,  15365,   13);
        static public string StringAt569 () => Cache[569] ?? DecodeAndCache(569,  15378,    9);
        /// <summary>
        /// StringAt570 spans 80: 15387 + 80 = 15467, where StringAt571 starts with 41.
        /// </summary>
        static public string StringAt570 () => Cache[570] ?? DecodeAndCache(570,  15387,   80);
        static public string StringAt571 () => Cache[571] ?? DecodeAndCache(571,  15467,   41);
        static public string StringAt572 () => Cache[572] ?? DecodeAndCache(572,  15508,    5);
        static public string StringAt573 () => Cache[573] ?? DecodeAndCache(573,  15513,   21);
        static public string StringAt574 () => Cache[574] ?? DecodeAndCache(574,  15534,   14);
        static public string StringAt575 () => Cache[575] ?? DecodeAndCache(575,  15548,   19);
        static public string StringAt576 () => Cache[576] ?? DecodeAndCache(576,  15567,   14);
        /// <summary>
        /// StringAt577 passes 696, the largest third argument in this file, carrying 15581 to
        /// 16277. Together with the next two getters it forms the longest stretch of large lengths
        /// here.
        /// </summary>
        static public string StringAt577 () => Cache[577] ?? DecodeAndCache(577,  15581,  696);
        /// <summary>
        /// StringAt578 passes 323, so 16277 + 323 = 16600. It starts exactly where StringAt577
        /// stops.
        /// </summary>
        static public string StringAt578 () => Cache[578] ?? DecodeAndCache(578,  16277,  323);
        /// <summary>
        /// StringAt579 adds 127 to reach 16727. StringAt577 through StringAt579 together cover 696
        /// + 323 + 127 = 1146, from 15581 to 16727.
        /// </summary>
        static public string StringAt579 () => Cache[579] ?? DecodeAndCache(579,  16600,  127);
        static public string StringAt580 () => Cache[580] ?? DecodeAndCache(580,  16727,   18);
        /// <summary>
        /// StringAt581 through StringAt585 pass 3, 2, 3, 3 and 3, stepping from 16745 through
        /// 16748, 16750 and 16753 to 16756. The run ends at 16759, where StringAt586 begins.
        /// </summary>
        static public string StringAt581 () => Cache[581] ?? DecodeAndCache(581,  16745,    3);
        static public string StringAt582 () => Cache[582] ?? DecodeAndCache(582,  16748,    2);
        static public string StringAt583 () => Cache[583] ?? DecodeAndCache(583,  16750,    3);
        static public string StringAt584 () => Cache[584] ?? DecodeAndCache(584,  16753,    3);
        static public string StringAt585 () => Cache[585] ?? DecodeAndCache(585,  16756,    3);
        static public string StringAt586 () => Cache[586] ?? DecodeAndCache(586,  16759,    8);
        static public string StringAt587 () => Cache[587] ?? DecodeAndCache(587,  16767,    7);
        static public string StringAt588 () => Cache[588] ?? DecodeAndCache(588,  16774,    5);
        static public string StringAt589 () => Cache[589] ?? DecodeAndCache(589,  16779,   13);
        static public string StringAt590 () => Cache[590] ?? DecodeAndCache(590,  16792,   10);
        static public string StringAt591 () => Cache[591] ?? DecodeAndCache(591,  16802,    8);
        static public string StringAt592 () => Cache[592] ?? DecodeAndCache(592,  16810,   11);
        static public string StringAt593 () => Cache[593] ?? DecodeAndCache(593,  16821,    5);
        static public string StringAt594 () => Cache[594] ?? DecodeAndCache(594,  16826,    9);
        static public string StringAt595 () => Cache[595] ?? DecodeAndCache(595,  16835,    8);
        /// <summary>
        /// StringAt596 and StringAt597 both pass 3, at 16843 and 16846. After them, StringAt598
        /// starts at 16849.
        /// </summary>
        static public string StringAt596 () => Cache[596] ?? DecodeAndCache(596,  16843,    3);
        static public string StringAt597 () => Cache[597] ?? DecodeAndCache(597,  16846,    3);
        static public string StringAt598 () => Cache[598] ?? DecodeAndCache(598,  16849,    4);
        static public string StringAt599 () => Cache[599] ?? DecodeAndCache(599,  16853,   15);
        static public string StringAt600 () => Cache[600] ?? DecodeAndCache(600,  16868,   10);
        static public string StringAt601 () => Cache[601] ?? DecodeAndCache(601,  16878,   10);
        static public string StringAt602 () => Cache[602] ?? DecodeAndCache(602,  16888,    7);
        static public string StringAt603 () => Cache[603] ?? DecodeAndCache(603,  16895,    3);
        static public string StringAt604 () => Cache[604] ?? DecodeAndCache(604,  16898,   15);
        static public string StringAt605 () => Cache[605] ?? DecodeAndCache(605,  16913,   16);
        static public string StringAt606 () => Cache[606] ?? DecodeAndCache(606,  16929,   33);
        static public string StringAt607 () => Cache[607] ?? DecodeAndCache(607,  16962,    9);
        static public string StringAt608 () => Cache[608] ?? DecodeAndCache(608,  16971,   15);
        static public string StringAt609 () => Cache[609] ?? DecodeAndCache(609,  16986,    9);
        static public string StringAt610 () => Cache[610] ?? DecodeAndCache(610,  16995,    6);
        static public string StringAt611 () => Cache[611] ?? DecodeAndCache(611,  17001,   13);
        static public string StringAt612 () => Cache[612] ?? DecodeAndCache(612,  17014,   12);
        static public string StringAt613 () => Cache[613] ?? DecodeAndCache(613,  17026,   17);
        static public string StringAt614 () => Cache[614] ?? DecodeAndCache(614,  17043,   12);
        static public string StringAt615 () => Cache[615] ?? DecodeAndCache(615,  17055,   14);
        /// <summary>
        /// StringAt616 spans 7 from 17069, so StringAt617 starts at 17076. An off-by-one in either
        /// number would misalign every getter down to StringAt902.
        /// </summary>
        static public string StringAt616 () => Cache[616] ?? DecodeAndCache(616,  17069,    7);
        static public string StringAt617 () => Cache[617] ?? DecodeAndCache(617,  17076,    5);
        static public string StringAt618 () => Cache[618] ?? DecodeAndCache(618,  17081,   11);
        static public string StringAt619 () => Cache[619] ?? DecodeAndCache(619,  17092,    7);
        static public string StringAt620 () => Cache[620] ?? DecodeAndCache(620,  17099,    7);
        static public string StringAt621 () => Cache[621] ?? DecodeAndCache(621,  17106,   13);
        static public string StringAt622 () => Cache[622] ?? DecodeAndCache(622,  17119,    7);
        static public string StringAt623 () => Cache[623] ?? DecodeAndCache(623,  17126,    7);
        static public string StringAt624 () => Cache[624] ?? DecodeAndCache(624,  17133,   10);
        static public string StringAt625 () => Cache[625] ?? DecodeAndCache(625,  17143,    7);
        static public string StringAt626 () => Cache[626] ?? DecodeAndCache(626,  17150,    8);
        static public string StringAt627 () => Cache[627] ?? DecodeAndCache(627,  17158,    6);
        static public string StringAt628 () => Cache[628] ?? DecodeAndCache(628,  17164,    5);
        static public string StringAt629 () => Cache[629] ?? DecodeAndCache(629,  17169,    4);
        static public string StringAt630 () => Cache[630] ?? DecodeAndCache(630,  17173,    4);
        /// <summary>
        /// StringAt631 passes 3: 17177 + 3 = 17180, the start of StringAt632.
        /// </summary>
        static public string StringAt631 () => Cache[631] ?? DecodeAndCache(631,  17177,    3);
        static public string StringAt632 () => Cache[632] ?? DecodeAndCache(632,  17180,    7);
        static public string StringAt633 () => Cache[633] ?? DecodeAndCache(633,  17187,    3);
        static public string StringAt634 () => Cache[634] ?? DecodeAndCache(634,  17190,    4);
        static public string StringAt635 () => Cache[635] ?? DecodeAndCache(635,  17194,    9);
        static public string StringAt636 () => Cache[636] ?? DecodeAndCache(636,  17203,   13);
        static public string StringAt637 () => Cache[637] ?? DecodeAndCache(637,  17216,   13);
        static public string StringAt638 () => Cache[638] ?? DecodeAndCache(638,  17229,   11);
        static public string StringAt639 () => Cache[639] ?? DecodeAndCache(639,  17240,   17);
        static public string StringAt640 () => Cache[640] ?? DecodeAndCache(640,  17257,    8);
        static public string StringAt641 () => Cache[641] ?? DecodeAndCache(641,  17265,   14);
        static public string StringAt642 () => Cache[642] ?? DecodeAndCache(642,  17279,    7);
        static public string StringAt643 () => Cache[643] ?? DecodeAndCache(643,  17286,    7);
        static public string StringAt644 () => Cache[644] ?? DecodeAndCache(644,  17293,    7);
        static public string StringAt645 () => Cache[645] ?? DecodeAndCache(645,  17300,    8);
        /// <summary>
        /// StringAt646 through StringAt649 each pass 7, at 17308, 17315, 17322 and 17329. The run
        /// ends at 17336, where StringAt650 begins with 6.
        /// </summary>
        static public string StringAt646 () => Cache[646] ?? DecodeAndCache(646,  17308,    7);
        static public string StringAt647 () => Cache[647] ?? DecodeAndCache(647,  17315,    7);
        static public string StringAt648 () => Cache[648] ?? DecodeAndCache(648,  17322,    7);
        static public string StringAt649 () => Cache[649] ?? DecodeAndCache(649,  17329,    7);
        static public string StringAt650 () => Cache[650] ?? DecodeAndCache(650,  17336,    6);
        static public string StringAt651 () => Cache[651] ?? DecodeAndCache(651,  17342,    6);
        static public string StringAt652 () => Cache[652] ?? DecodeAndCache(652,  17348,    8);
        static public string StringAt653 () => Cache[653] ?? DecodeAndCache(653,  17356,    6);
        static public string StringAt654 () => Cache[654] ?? DecodeAndCache(654,  17362,    7);
        static public string StringAt655 () => Cache[655] ?? DecodeAndCache(655,  17369,    6);
        static public string StringAt656 () => Cache[656] ?? DecodeAndCache(656,  17375,    7);
        static public string StringAt657 () => Cache[657] ?? DecodeAndCache(657,  17382,   10);
        static public string StringAt658 () => Cache[658] ?? DecodeAndCache(658,  17392,   16);
        static public string StringAt659 () => Cache[659] ?? DecodeAndCache(659,  17408,    6);
        static public string StringAt660 () => Cache[660] ?? DecodeAndCache(660,  17414,    4);
        static public string StringAt661 () => Cache[661] ?? DecodeAndCache(661,  17418,    3);
        static public string StringAt662 () => Cache[662] ?? DecodeAndCache(662,  17421,    9);
        /// <summary>
        /// StringAt663 spans 29, from 17430 up to 17459. It stands out among the single- and
        /// low-double-digit lengths around it.
        /// </summary>
        static public string StringAt663 () => Cache[663] ?? DecodeAndCache(663,  17430,   29);
        static public string StringAt664 () => Cache[664] ?? DecodeAndCache(664,  17459,    9);
        static public string StringAt665 () => Cache[665] ?? DecodeAndCache(665,  17468,   10);
        static public string StringAt666 () => Cache[666] ?? DecodeAndCache(666,  17478,    4);
        static public string StringAt667 () => Cache[667] ?? DecodeAndCache(667,  17482,   10);
        static public string StringAt668 () => Cache[668] ?? DecodeAndCache(668,  17492,   14);
        static public string StringAt669 () => Cache[669] ?? DecodeAndCache(669,  17506,   10);
        static public string StringAt670 () => Cache[670] ?? DecodeAndCache(670,  17516,   11);
        static public string StringAt671 () => Cache[671] ?? DecodeAndCache(671,  17527,   12);
        static public string StringAt672 () => Cache[672] ?? DecodeAndCache(672,  17539,    5);
        static public string StringAt673 () => Cache[673] ?? DecodeAndCache(673,  17544,    9);
        static public string StringAt674 () => Cache[674] ?? DecodeAndCache(674,  17553,    6);
        static public string StringAt675 () => Cache[675] ?? DecodeAndCache(675,  17559,   18);
        /// <summary>
        /// StringAt676 through StringAt678 each pass 10, at 17577, 17587 and 17597. That run stops
        /// at 17607, where StringAt679 starts.
        /// </summary>
        static public string StringAt676 () => Cache[676] ?? DecodeAndCache(676,  17577,   10);
        static public string StringAt677 () => Cache[677] ?? DecodeAndCache(677,  17587,   10);
        static public string StringAt678 () => Cache[678] ?? DecodeAndCache(678,  17597,   10);
        static public string StringAt679 () => Cache[679] ?? DecodeAndCache(679,  17607,    9);
        static public string StringAt680 () => Cache[680] ?? DecodeAndCache(680,  17616,   10);
        static public string StringAt681 () => Cache[681] ?? DecodeAndCache(681,  17626,   13);
        static public string StringAt682 () => Cache[682] ?? DecodeAndCache(682,  17639,    9);
        static public string StringAt683 () => Cache[683] ?? DecodeAndCache(683,  17648,    7);
        static public string StringAt684 () => Cache[684] ?? DecodeAndCache(684,  17655,    6);
        static public string StringAt685 () => Cache[685] ?? DecodeAndCache(685,  17661,    6);
        static public string StringAt686 () => Cache[686] ?? DecodeAndCache(686,  17667,   10);
        static public string StringAt687 () => Cache[687] ?? DecodeAndCache(687,  17677,   11);
        static public string StringAt688 () => Cache[688] ?? DecodeAndCache(688,  17688,   13);
        static public string StringAt689 () => Cache[689] ?? DecodeAndCache(689,  17701,   13);
        static public string StringAt690 () => Cache[690] ?? DecodeAndCache(690,  17714,    5);
        static public string StringAt691 () => Cache[691] ?? DecodeAndCache(691,  17719,   11);
        static public string StringAt692 () => Cache[692] ?? DecodeAndCache(692,  17730,   13);
        static public string StringAt693 () => Cache[693] ?? DecodeAndCache(693,  17743,    7);
        /// <summary>
        /// StringAt694 passes 2: 17750 + 2 = 17752, which is handed on to StringAt695.
        /// </summary>
        static public string StringAt694 () => Cache[694] ?? DecodeAndCache(694,  17750,    2);
        static public string StringAt695 () => Cache[695] ?? DecodeAndCache(695,  17752,    7);
        static public string StringAt696 () => Cache[696] ?? DecodeAndCache(696,  17759,    8);
        static public string StringAt697 () => Cache[697] ?? DecodeAndCache(697,  17767,   12);
        static public string StringAt698 () => Cache[698] ?? DecodeAndCache(698,  17779,   12);
        static public string StringAt699 () => Cache[699] ?? DecodeAndCache(699,  17791,   13);
        static public string StringAt700 () => Cache[700] ?? DecodeAndCache(700,  17804,   18);
        static public string StringAt701 () => Cache[701] ?? DecodeAndCache(701,  17822,   10);
        /// <summary>
        /// StringAt702 spans 33, from 17832 to 17865. That is the start of StringAt703.
        /// </summary>
        static public string StringAt702 () => Cache[702] ?? DecodeAndCache(702,  17832,   33);
        static public string StringAt703 () => Cache[703] ?? DecodeAndCache(703,  17865,   17);
        static public string StringAt704 () => Cache[704] ?? DecodeAndCache(704,  17882,    9);
        static public string StringAt705 () => Cache[705] ?? DecodeAndCache(705,  17891,    8);
        static public string StringAt706 () => Cache[706] ?? DecodeAndCache(706,  17899,    9);
        static public string StringAt707 () => Cache[707] ?? DecodeAndCache(707,  17908,    8);
        static public string StringAt708 () => Cache[708] ?? DecodeAndCache(708,  17916,    5);
        static public string StringAt709 () => Cache[709] ?? DecodeAndCache(709,  17921,   11);
        static public string StringAt710 () => Cache[710] ?? DecodeAndCache(710,  17932,    6);
        static public string StringAt711 () => Cache[711] ?? DecodeAndCache(711,  17938,    9);
        static public string StringAt712 () => Cache[712] ?? DecodeAndCache(712,  17947,    7);
        static public string StringAt713 () => Cache[713] ?? DecodeAndCache(713,  17954,   11);
        static public string StringAt714 () => Cache[714] ?? DecodeAndCache(714,  17965,    3);
        static public string StringAt715 () => Cache[715] ?? DecodeAndCache(715,  17968,    8);
        static public string StringAt716 () => Cache[716] ?? DecodeAndCache(716,  17976,    4);
        static public string StringAt717 () => Cache[717] ?? DecodeAndCache(717,  17980,   13);
        /// <summary>
        /// StringAt718 spans 36: 17993 + 36 = 18029, where StringAt719 begins.
        /// </summary>
        static public string StringAt718 () => Cache[718] ?? DecodeAndCache(718,  17993,   36);
        static public string StringAt719 () => Cache[719] ?? DecodeAndCache(719,  18029,   21);
        static public string StringAt720 () => Cache[720] ?? DecodeAndCache(720,  18050,   14);
        static public string StringAt721 () => Cache[721] ?? DecodeAndCache(721,  18064,   17);
        static public string StringAt722 () => Cache[722] ?? DecodeAndCache(722,  18081,    9);
        static public string StringAt723 () => Cache[723] ?? DecodeAndCache(723,  18090,   20);
        static public string StringAt724 () => Cache[724] ?? DecodeAndCache(724,  18110,   12);
        /// <summary>
        /// StringAt725 and StringAt726 pass 83 and 84, stepping from 18122 to 18205 and on to
        /// 18289. Between them they cover 167.
        /// </summary>
        static public string StringAt725 () => Cache[725] ?? DecodeAndCache(725,  18122,   83);
        static public string StringAt726 () => Cache[726] ?? DecodeAndCache(726,  18205,   84);
        static public string StringAt727 () => Cache[727] ?? DecodeAndCache(727,  18289,   16);
        static public string StringAt728 () => Cache[728] ?? DecodeAndCache(728,  18305,   49);
        static public string StringAt729 () => Cache[729] ?? DecodeAndCache(729,  18354,   12);
        static public string StringAt730 () => Cache[730] ?? DecodeAndCache(730,  18366,    6);
        static public string StringAt731 () => Cache[731] ?? DecodeAndCache(731,  18372,    8);
        static public string StringAt732 () => Cache[732] ?? DecodeAndCache(732,  18380,    7);
        static public string StringAt733 () => Cache[733] ?? DecodeAndCache(733,  18387,   12);
        static public string StringAt734 () => Cache[734] ?? DecodeAndCache(734,  18399,   19);
        static public string StringAt735 () => Cache[735] ?? DecodeAndCache(735,  18418,   20);
        /// <summary>
        /// StringAt736 passes 109, so 18438 + 109 = 18547, the start of StringAt737.
        /// </summary>
        static public string StringAt736 () => Cache[736] ?? DecodeAndCache(736,  18438,  109);
        static public string StringAt737 () => Cache[737] ?? DecodeAndCache(737,  18547,   29);
        static public string StringAt738 () => Cache[738] ?? DecodeAndCache(738,  18576,    6);
        static public string StringAt739 () => Cache[739] ?? DecodeAndCache(739,  18582,   12);
        static public string StringAt740 () => Cache[740] ?? DecodeAndCache(740,  18594,   20);
        static public string StringAt741 () => Cache[741] ?? DecodeAndCache(741,  18614,   22);
        static public string StringAt742 () => Cache[742] ?? DecodeAndCache(742,  18636,   17);
        static public string StringAt743 () => Cache[743] ?? DecodeAndCache(743,  18653,   20);
        static public string StringAt744 () => Cache[744] ?? DecodeAndCache(744,  18673,   15);
        static public string StringAt745 () => Cache[745] ?? DecodeAndCache(745,  18688,   16);
        static public string StringAt746 () => Cache[746] ?? DecodeAndCache(746,  18704,   12);
        static public string StringAt747 () => Cache[747] ?? DecodeAndCache(747,  18716,   12);
        static public string StringAt748 () => Cache[748] ?? DecodeAndCache(748,  18728,   11);
        static public string StringAt749 () => Cache[749] ?? DecodeAndCache(749,  18739,   30);
        static public string StringAt750 () => Cache[750] ?? DecodeAndCache(750,  18769,   21);
        /// <summary>
        /// StringAt751 spans 31 from 18790 up to 18821, which StringAt752 takes as its start.
        /// </summary>
        static public string StringAt751 () => Cache[751] ?? DecodeAndCache(751,  18790,   31);
        static public string StringAt752 () => Cache[752] ?? DecodeAndCache(752,  18821,   10);
        static public string StringAt753 () => Cache[753] ?? DecodeAndCache(753,  18831,   24);
        static public string StringAt754 () => Cache[754] ?? DecodeAndCache(754,  18855,   15);
        static public string StringAt755 () => Cache[755] ?? DecodeAndCache(755,  18870,    5);
        static public string StringAt756 () => Cache[756] ?? DecodeAndCache(756,  18875,    9);
        static public string StringAt757 () => Cache[757] ?? DecodeAndCache(757,  18884,   10);
        static public string StringAt758 () => Cache[758] ?? DecodeAndCache(758,  18894,   12);
        static public string StringAt759 () => Cache[759] ?? DecodeAndCache(759,  18906,    8);
        static public string StringAt760 () => Cache[760] ?? DecodeAndCache(760,  18914,   11);
        static public string StringAt761 () => Cache[761] ?? DecodeAndCache(761,  18925,    8);
        static public string StringAt762 () => Cache[762] ?? DecodeAndCache(762,  18933,    8);
        static public string StringAt763 () => Cache[763] ?? DecodeAndCache(763,  18941,    3);
        static public string StringAt764 () => Cache[764] ?? DecodeAndCache(764,  18944,    6);
        static public string StringAt765 () => Cache[765] ?? DecodeAndCache(765,  18950,   11);
        /// <summary>
        /// StringAt766 passes 62: 18961 + 62 = 19023. StringAt767 continues from there with 45,
        /// reaching 19068.
        /// </summary>
        static public string StringAt766 () => Cache[766] ?? DecodeAndCache(766,  18961,   62);
        static public string StringAt767 () => Cache[767] ?? DecodeAndCache(767,  19023,   45);
        static public string StringAt768 () => Cache[768] ?? DecodeAndCache(768,  19068,   11);
        static public string StringAt769 () => Cache[769] ?? DecodeAndCache(769,  19079,   56);
        static public string StringAt770 () => Cache[770] ?? DecodeAndCache(770,  19135,   42);
        static public string StringAt771 () => Cache[771] ?? DecodeAndCache(771,  19177,   14);
        static public string StringAt772 () => Cache[772] ?? DecodeAndCache(772,  19191,   70);
        static public string StringAt773 () => Cache[773] ?? DecodeAndCache(773,  19261,   20);
        static public string StringAt774 () => Cache[774] ?? DecodeAndCache(774,  19281,    6);
        static public string StringAt775 () => Cache[775] ?? DecodeAndCache(775,  19287,   14);
        static public string StringAt776 () => Cache[776] ?? DecodeAndCache(776,  19301,   26);
        static public string StringAt777 () => Cache[777] ?? DecodeAndCache(777,  19327,   11);
        static public string StringAt778 () => Cache[778] ?? DecodeAndCache(778,  19338,    9);
        static public string StringAt779 () => Cache[779] ?? DecodeAndCache(779,  19347,    8);
        static public string StringAt780 () => Cache[780] ?? DecodeAndCache(780,  19355,    8);
        static public string StringAt781 () => Cache[781] ?? DecodeAndCache(781,  19363,    6);
        static public string StringAt782 () => Cache[782] ?? DecodeAndCache(782,  19369,    6);
        /// <summary>
        /// StringAt783 spans 90, from 19375 to 19465, the start of StringAt784.
        /// </summary>
        static public string StringAt783 () => Cache[783] ?? DecodeAndCache(783,  19375,   90);
        static public string StringAt784 () => Cache[784] ?? DecodeAndCache(784,  19465,   11);
        static public string StringAt785 () => Cache[785] ?? DecodeAndCache(785,  19476,   16);
        static public string StringAt786 () => Cache[786] ?? DecodeAndCache(786,  19492,   11);
        static public string StringAt787 () => Cache[787] ?? DecodeAndCache(787,  19503,    3);
        static public string StringAt788 () => Cache[788] ?? DecodeAndCache(788,  19506,    3);
        static public string StringAt789 () => Cache[789] ?? DecodeAndCache(789,  19509,   11);
        static public string StringAt790 () => Cache[790] ?? DecodeAndCache(790,  19520,    3);
        static public string StringAt791 () => Cache[791] ?? DecodeAndCache(791,  19523,   12);
        static public string StringAt792 () => Cache[792] ?? DecodeAndCache(792,  19535,    5);
        static public string StringAt793 () => Cache[793] ?? DecodeAndCache(793,  19540,   13);
        static public string StringAt794 () => Cache[794] ?? DecodeAndCache(794,  19553,   14);
        static public string StringAt795 () => Cache[795] ?? DecodeAndCache(795,  19567,    9);
        static public string StringAt796 () => Cache[796] ?? DecodeAndCache(796,  19576,   14);
        static public string StringAt797 () => Cache[797] ?? DecodeAndCache(797,  19590,    4);
        static public string StringAt798 () => Cache[798] ?? DecodeAndCache(798,  19594,    9);
        static public string StringAt799 () => Cache[799] ?? DecodeAndCache(799,  19603,   10);
        static public string StringAt800 () => Cache[800] ?? DecodeAndCache(800,  19613,    6);
        static public string StringAt801 () => Cache[801] ?? DecodeAndCache(801,  19619,    7);
        /// <summary>
        /// StringAt802 passes 2, covering 19626 to 19628, where StringAt803 begins.
        /// </summary>
        static public string StringAt802 () => Cache[802] ?? DecodeAndCache(802,  19626,    2);
        static public string StringAt803 () => Cache[803] ?? DecodeAndCache(803,  19628,    6);
        static public string StringAt804 () => Cache[804] ?? DecodeAndCache(804,  19634,   24);
        static public string StringAt805 () => Cache[805] ?? DecodeAndCache(805,  19658,   87);
        static public string StringAt806 () => Cache[806] ?? DecodeAndCache(806,  19745,   25);
        static public string StringAt807 () => Cache[807] ?? DecodeAndCache(807,  19770,   64);
        static public string StringAt808 () => Cache[808] ?? DecodeAndCache(808,  19834,   36);
        /// <summary>
        /// StringAt809 and StringAt810 each pass 2, at 19870 and 19872. StringAt811 then begins at
        /// 19874.
        /// </summary>
        static public string StringAt809 () => Cache[809] ?? DecodeAndCache(809,  19870,    2);
        static public string StringAt810 () => Cache[810] ?? DecodeAndCache(810,  19872,    2);
        /// <summary>
        /// StringAt811 spans 42: 19874 + 42 = 19916, the start of StringAt812.
        /// </summary>
        static public string StringAt811 () => Cache[811] ?? DecodeAndCache(811,  19874,   42);
        static public string StringAt812 () => Cache[812] ?? DecodeAndCache(812,  19916,   50);
        static public string StringAt813 () => Cache[813] ?? DecodeAndCache(813,  19966,   45);
        static public string StringAt814 () => Cache[814] ?? DecodeAndCache(814,  20011,   18);
        static public string StringAt815 () => Cache[815] ?? DecodeAndCache(815,  20029,   47);
        static public string StringAt816 () => Cache[816] ?? DecodeAndCache(816,  20076,   20);
        static public string StringAt817 () => Cache[817] ?? DecodeAndCache(817,  20096,    9);
        static public string StringAt818 () => Cache[818] ?? DecodeAndCache(818,  20105,   16);
        static public string StringAt819 () => Cache[819] ?? DecodeAndCache(819,  20121,   14);
        static public string StringAt820 () => Cache[820] ?? DecodeAndCache(820,  20135,   13);
        static public string StringAt821 () => Cache[821] ?? DecodeAndCache(821,  20148,    8);
        static public string StringAt822 () => Cache[822] ?? DecodeAndCache(822,  20156,    8);
        static public string StringAt823 () => Cache[823] ?? DecodeAndCache(823,  20164,    8);
        static public string StringAt824 () => Cache[824] ?? DecodeAndCache(824,  20172,   10);
        static public string StringAt825 () => Cache[825] ?? DecodeAndCache(825,  20182,   10);
        static public string StringAt826 () => Cache[826] ?? DecodeAndCache(826,  20192,    7);
        static public string StringAt827 () => Cache[827] ?? DecodeAndCache(827,  20199,    7);
        static public string StringAt828 () => Cache[828] ?? DecodeAndCache(828,  20206,    7);
        static public string StringAt829 () => Cache[829] ?? DecodeAndCache(829,  20213,   10);
        static public string StringAt830 () => Cache[830] ?? DecodeAndCache(830,  20223,   11);
        /// <summary>
        /// StringAt831 passes 130, carrying 20234 to 20364. It is the largest length between
        /// StringAt812 and StringAt893.
        /// </summary>
        static public string StringAt831 () => Cache[831] ?? DecodeAndCache(831,  20234,  130);
        static public string StringAt832 () => Cache[832] ?? DecodeAndCache(832,  20364,   11);
        static public string StringAt833 () => Cache[833] ?? DecodeAndCache(833,  20375,   23);
        static public string StringAt834 () => Cache[834] ?? DecodeAndCache(834,  20398,   16);
        static public string StringAt835 () => Cache[835] ?? DecodeAndCache(835,  20414,   12);
        static public string StringAt836 () => Cache[836] ?? DecodeAndCache(836,  20426,    7);
        static public string StringAt837 () => Cache[837] ?? DecodeAndCache(837,  20433,   13);
        static public string StringAt838 () => Cache[838] ?? DecodeAndCache(838,  20446,    5);
        static public string StringAt839 () => Cache[839] ?? DecodeAndCache(839,  20451,    9);
        static public string StringAt840 () => Cache[840] ?? DecodeAndCache(840,  20460,   10);
        static public string StringAt841 () => Cache[841] ?? DecodeAndCache(841,  20470,    5);
        static public string StringAt842 () => Cache[842] ?? DecodeAndCache(842,  20475,   18);
        static public string StringAt843 () => Cache[843] ?? DecodeAndCache(843,  20493,    7);
        static public string StringAt844 () => Cache[844] ?? DecodeAndCache(844,  20500,   13);
        static public string StringAt845 () => Cache[845] ?? DecodeAndCache(845,  20513,    8);
        /// <summary>
        /// StringAt846 spans 9 from 20521, so StringAt847 starts at 20530 with a length of 4.
        /// </summary>
        static public string StringAt846 () => Cache[846] ?? DecodeAndCache(846,  20521,    9);
        static public string StringAt847 () => Cache[847] ?? DecodeAndCache(847,  20530,    4);
        static public string StringAt848 () => Cache[848] ?? DecodeAndCache(848,  20534,   10);
        static public string StringAt849 () => Cache[849] ?? DecodeAndCache(849,  20544,    9);
        static public string StringAt850 () => Cache[850] ?? DecodeAndCache(850,  20553,   18);
        static public string StringAt851 () => Cache[851] ?? DecodeAndCache(851,  20571,   17);
        static public string StringAt852 () => Cache[852] ?? DecodeAndCache(852,  20588,   16);
        static public string StringAt853 () => Cache[853] ?? DecodeAndCache(853,  20604,   14);
        static public string StringAt854 () => Cache[854] ?? DecodeAndCache(854,  20618,   12);
        static public string StringAt855 () => Cache[855] ?? DecodeAndCache(855,  20630,    7);
        static public string StringAt856 () => Cache[856] ?? DecodeAndCache(856,  20637,   21);
        static public string StringAt857 () => Cache[857] ?? DecodeAndCache(857,  20658,   10);
        static public string StringAt858 () => Cache[858] ?? DecodeAndCache(858,  20668,    9);
        static public string StringAt859 () => Cache[859] ?? DecodeAndCache(859,  20677,   11);
        /// <summary>
        /// StringAt860 passes 76: 20688 + 76 = 20764, where StringAt861 begins.
        /// </summary>
        static public string StringAt860 () => Cache[860] ?? DecodeAndCache(860,  20688,   76);
        static public string StringAt861 () => Cache[861] ?? DecodeAndCache(861,  20764,   21);
        static public string StringAt862 () => Cache[862] ?? DecodeAndCache(862,  20785,    9);
        static public string StringAt863 () => Cache[863] ?? DecodeAndCache(863,  20794,    9);
        static public string StringAt864 () => Cache[864] ?? DecodeAndCache(864,  20803,    7);
        /// <summary>
        /// StringAt865 and StringAt866 pass 58 and 57, stepping from 20810 through 20868 to 20925.
        /// </summary>
        static public string StringAt865 () => Cache[865] ?? DecodeAndCache(865,  20810,   58);
        static public string StringAt866 () => Cache[866] ?? DecodeAndCache(866,  20868,   57);
        static public string StringAt867 () => Cache[867] ?? DecodeAndCache(867,  20925,   33);
        static public string StringAt868 () => Cache[868] ?? DecodeAndCache(868,  20958,    5);
        static public string StringAt869 () => Cache[869] ?? DecodeAndCache(869,  20963,    6);
        static public string StringAt870 () => Cache[870] ?? DecodeAndCache(870,  20969,    9);
        static public string StringAt871 () => Cache[871] ?? DecodeAndCache(871,  20978,    6);
        static public string StringAt872 () => Cache[872] ?? DecodeAndCache(872,  20984,    8);
        static public string StringAt873 () => Cache[873] ?? DecodeAndCache(873,  20992,   11);
        static public string StringAt874 () => Cache[874] ?? DecodeAndCache(874,  21003,   13);
        static public string StringAt875 () => Cache[875] ?? DecodeAndCache(875,  21016,    8);
        static public string StringAt876 () => Cache[876] ?? DecodeAndCache(876,  21024,   13);
        static public string StringAt877 () => Cache[877] ?? DecodeAndCache(877,  21037,   19);
        static public string StringAt878 () => Cache[878] ?? DecodeAndCache(878,  21056,   10);
        static public string StringAt879 () => Cache[879] ?? DecodeAndCache(879,  21066,   23);
        static public string StringAt880 () => Cache[880] ?? DecodeAndCache(880,  21089,    7);
        static public string StringAt881 () => Cache[881] ?? DecodeAndCache(881,  21096,   15);
        static public string StringAt882 () => Cache[882] ?? DecodeAndCache(882,  21111,   28);
        static public string StringAt883 () => Cache[883] ?? DecodeAndCache(883,  21139,    6);
        static public string StringAt884 () => Cache[884] ?? DecodeAndCache(884,  21145,   10);
        static public string StringAt885 () => Cache[885] ?? DecodeAndCache(885,  21155,    7);
        static public string StringAt886 () => Cache[886] ?? DecodeAndCache(886,  21162,    9);
        static public string StringAt887 () => Cache[887] ?? DecodeAndCache(887,  21171,    6);
        static public string StringAt888 () => Cache[888] ?? DecodeAndCache(888,  21177,   19);
        static public string StringAt889 () => Cache[889] ?? DecodeAndCache(889,  21196,   13);
        static public string StringAt890 () => Cache[890] ?? DecodeAndCache(890,  21209,    5);
        static public string StringAt891 () => Cache[891] ?? DecodeAndCache(891,  21214,   12);
        static public string StringAt892 () => Cache[892] ?? DecodeAndCache(892,  21226,   11);
        /// <summary>
        /// StringAt893 passes 1, covering only 21237. StringAt894 then starts at 21238.
        /// </summary>
        static public string StringAt893 () => Cache[893] ?? DecodeAndCache(893,  21237,    1);
        /// <summary>
        /// StringAt894 spans 197, from 21238 to 21435. It is the largest length between StringAt832
        /// and the end of this file.
        /// </summary>
        static public string StringAt894 () => Cache[894] ?? DecodeAndCache(894,  21238,  197);
        static public string StringAt895 () => Cache[895] ?? DecodeAndCache(895,  21435,   14);
        static public string StringAt896 () => Cache[896] ?? DecodeAndCache(896,  21449,    8);
        static public string StringAt897 () => Cache[897] ?? DecodeAndCache(897,  21457,    6);
        /// <summary>
        /// StringAt898 passes 22: 21463 + 22 = 21485, the start of StringAt899.
        /// </summary>
        static public string StringAt898 () => Cache[898] ?? DecodeAndCache(898,  21463,   22);
        static public string StringAt899 () => Cache[899] ?? DecodeAndCache(899,  21485,   33);
        static public string StringAt900 () => Cache[900] ?? DecodeAndCache(900,  21518,   13);
        static public string StringAt901 () => Cache[901] ?? DecodeAndCache(901,  21531,   13);
        /// <summary>
        /// StringAt902 is the last getter here and the highest Cache index read, so Cache must
        /// accept index 902. Its pair ends at 21544 + 16 = 21560, which makes 21560 - 11613 = 9947
        /// the total of all third arguments in this file.
        /// </summary>
        static public string StringAt902 () => Cache[902] ?? DecodeAndCache(902,  21544,   16);
    }
}
