/*
 * Serves a block of string values through static getters, each keyed by its own number. Each
 * getter reads the shared Cache slot for that number and returns it when it is non-null. Only when
 * the slot holds null does it call DecodeAndCache with the same number and two more integers, and
 * it returns whatever that call gives back. The getters keep no state of their own and need no
 * calling order, so any one can be called first. The integer pairs chain: in the entries traced
 * below, each getter's second argument equals the second plus third argument of the getter before
 * it.
 */
namespace App.Text
{
    internal partial class StringTable
    {
        /// <summary>
        /// The ?? operator returns Cache[5920] when it is non-null and calls DecodeAndCache only
        /// for a null slot. Nothing in this getter writes the slot, so whether later calls skip
        /// DecodeAndCache depends on that method storing its result in Cache[5920]. The chain
        /// starts here: 195509 + 8 = 195517, the second argument of GetString5921.
        /// </summary>
        public static string GetString5920() => Cache[5920] ?? DecodeAndCache(5920, 195509, 8);

        /// <summary>
        /// Two threads calling this getter at once can both find Cache[5921] null and both reach
        /// DecodeAndCache, since no lock or compare-exchange surrounds the read and the call. The
        /// chain continues with 195517 + 10 = 195527, which GetString5922 uses.
        /// </summary>
        public static string GetString5921() => Cache[5921] ?? DecodeAndCache(5921, 195517, 10);

        /// <summary>
        /// The number 5922 appears three times: in the method name, the Cache index and the first
        /// argument. Changing one without the others would make the getter test one slot while
        /// passing a different index to DecodeAndCache. Here 195527 + 12 = 195539.
        /// </summary>
        public static string GetString5922() => Cache[5922] ?? DecodeAndCache(5922, 195527, 12);

        /// <summary>
        /// If DecodeAndCache returns null, this getter returns null too. A null slot counts as a
        /// miss on every call, so nothing here marks an entry as already tried. The chain continues
        /// with 195539 + 10 = 195549 for GetString5924.
        /// </summary>
        public static string GetString5923() => Cache[5923] ?? DecodeAndCache(5923, 195539, 10);

        /// <summary>
        /// Cache must accept every index used here, up to 6328, because the lookup runs before
        /// DecodeAndCache on every call. Here 195549 + 9 = 195558, the second argument of
        /// GetString5925.
        /// </summary>
        public static string GetString5924() => Cache[5924] ?? DecodeAndCache(5924, 195549, 9);

        /// <summary>
        /// 195558 + 5 = 195563, matching GetString5926. Editing this third argument means moving
        /// every later second argument by the same difference to keep the chain intact.
        /// </summary>
        public static string GetString5925() => Cache[5925] ?? DecodeAndCache(5925, 195558, 5);

        public static string GetString5926() => Cache[5926] ?? DecodeAndCache(5926, 195563, 11);

        /// <summary>
        /// With a third argument of 3, 195574 + 3 = 195577, which GetString5928 passes as its
        /// second argument.
        /// </summary>
        public static string GetString5927() => Cache[5927] ?? DecodeAndCache(5927, 195574, 3);

        public static string GetString5928() => Cache[5928] ?? DecodeAndCache(5928, 195577, 8);

        /// <summary>
        /// This is the first third argument above 20 in this file: 195585 + 25 = 195610, the second
        /// argument used by GetString5930.
        /// </summary>
        public static string GetString5929() => Cache[5929] ?? DecodeAndCache(5929, 195585, 25);

        public static string GetString5930() => Cache[5930] ?? DecodeAndCache(5930, 195610, 30);

        public static string GetString5931() => Cache[5931] ?? DecodeAndCache(5931, 195640, 15);

        public static string GetString5932() => Cache[5932] ?? DecodeAndCache(5932, 195655, 27);

        public static string GetString5933() => Cache[5933] ?? DecodeAndCache(5933, 195682, 13);

        public static string GetString5934() => Cache[5934] ?? DecodeAndCache(5934, 195695, 38);

        public static string GetString5935() => Cache[5935] ?? DecodeAndCache(5935, 195733, 19);

        public static string GetString5936() => Cache[5936] ?? DecodeAndCache(5936, 195752, 5);

        public static string GetString5937() => Cache[5937] ?? DecodeAndCache(5937, 195757, 7);

        public static string GetString5938() => Cache[5938] ?? DecodeAndCache(5938, 195764, 5);

        /// <summary>
        /// 195769 + 51 = 195820, taken up by GetString5940. The jump from a third argument of 5 in
        /// the getter above to 51 here leaves the chain unbroken.
        /// </summary>
        public static string GetString5939() => Cache[5939] ?? DecodeAndCache(5939, 195769, 51);

        public static string GetString5940() => Cache[5940] ?? DecodeAndCache(5940, 195820, 10);

        public static string GetString5941() => Cache[5941] ?? DecodeAndCache(5941, 195830, 8);

        public static string GetString5942() => Cache[5942] ?? DecodeAndCache(5942, 195838, 22);

        /// <summary>
        /// 195860 + 3 = 195863 for GetString5944. GetString5944 and GetString5945 then each pass 4,
        /// reaching 195867 and 195871.
        /// </summary>
        public static string GetString5943() => Cache[5943] ?? DecodeAndCache(5943, 195860, 3);

        public static string GetString5944() => Cache[5944] ?? DecodeAndCache(5944, 195863, 4);

        public static string GetString5945() => Cache[5945] ?? DecodeAndCache(5945, 195867, 4);

        public static string GetString5946() => Cache[5946] ?? DecodeAndCache(5946, 195871, 9);

        public static string GetString5947() => Cache[5947] ?? DecodeAndCache(5947, 195880, 9);

        public static string GetString5948() => Cache[5948] ?? DecodeAndCache(5948, 195889, 10);

        public static string GetString5949() => Cache[5949] ?? DecodeAndCache(5949, 195899, 14);

        public static string GetString5950() => Cache[5950] ?? DecodeAndCache(5950, 195913, 15);

        public static string GetString5951() => Cache[5951] ?? DecodeAndCache(5951, 195928, 32);

        public static string GetString5952() => Cache[5952] ?? DecodeAndCache(5952, 195960, 18);

        public static string GetString5953() => Cache[5953] ?? DecodeAndCache(5953, 195978, 15);

        public static string GetString5954() => Cache[5954] ?? DecodeAndCache(5954, 195993, 7);

        /// <summary>
        /// The round value 196000 is simply where the running sum lands: 195993 + 7 from
        /// GetString5954. Then 196000 + 4 = 196004 for GetString5956.
        /// </summary>
        public static string GetString5955() => Cache[5955] ?? DecodeAndCache(5955, 196000, 4);

        public static string GetString5956() => Cache[5956] ?? DecodeAndCache(5956, 196004, 9);

        public static string GetString5957() => Cache[5957] ?? DecodeAndCache(5957, 196013, 13);

        public static string GetString5958() => Cache[5958] ?? DecodeAndCache(5958, 196026, 14);

        public static string GetString5959() => Cache[5959] ?? DecodeAndCache(5959, 196040, 9);

        public static string GetString5960() => Cache[5960] ?? DecodeAndCache(5960, 196049, 11);

        public static string GetString5961() => Cache[5961] ?? DecodeAndCache(5961, 196060, 12);

        public static string GetString5962() => Cache[5962] ?? DecodeAndCache(5962, 196072, 18);

        public static string GetString5963() => Cache[5963] ?? DecodeAndCache(5963, 196090, 6);

        public static string GetString5964() => Cache[5964] ?? DecodeAndCache(5964, 196096, 7);

        public static string GetString5965() => Cache[5965] ?? DecodeAndCache(5965, 196103, 7);

        /// <summary>
        /// 196110 + 44 = 196154, the second argument of GetString5967. That getter's 16 then gives
        /// 196170.
        /// </summary>
        public static string GetString5966() => Cache[5966] ?? DecodeAndCache(5966, 196110, 44);

        public static string GetString5967() => Cache[5967] ?? DecodeAndCache(5967, 196154, 16);

        public static string GetString5968() => Cache[5968] ?? DecodeAndCache(5968, 196170, 9);

        public static string GetString5969() => Cache[5969] ?? DecodeAndCache(5969, 196179, 13);

        public static string GetString5970() => Cache[5970] ?? DecodeAndCache(5970, 196192, 12);

        /// <summary>
        /// 196204 + 52 = 196256 for GetString5972. The wide entry sits between third arguments of
        /// 12 and 11, and the sum still matches.
        /// </summary>
        public static string GetString5971() => Cache[5971] ?? DecodeAndCache(5971, 196204, 52);

        public static string GetString5972() => Cache[5972] ?? DecodeAndCache(5972, 196256, 11);

        public static string GetString5973() => Cache[5973] ?? DecodeAndCache(5973, 196267, 9);

        public static string GetString5974() => Cache[5974] ?? DecodeAndCache(5974, 196276, 7);

        /// <summary>
        /// With a third argument of 2, 196283 + 2 = 196285 for GetString5976. On a hit, only the
        /// null test runs, whatever this argument is.
        /// </summary>
        public static string GetString5975() => Cache[5975] ?? DecodeAndCache(5975, 196283, 2);

        public static string GetString5976() => Cache[5976] ?? DecodeAndCache(5976, 196285, 6);

        public static string GetString5977() => Cache[5977] ?? DecodeAndCache(5977, 196291, 7);

        public static string GetString5978() => Cache[5978] ?? DecodeAndCache(5978, 196298, 16);

        public static string GetString5979() => Cache[5979] ?? DecodeAndCache(5979, 196314, 11);

        public static string GetString5980() => Cache[5980] ?? DecodeAndCache(5980, 196325, 8);

        public static string GetString5981() => Cache[5981] ?? DecodeAndCache(5981, 196333, 11);

        public static string GetString5982() => Cache[5982] ?? DecodeAndCache(5982, 196344, 26);

        public static string GetString5983() => Cache[5983] ?? DecodeAndCache(5983, 196370, 33);

        public static string GetString5984() => Cache[5984] ?? DecodeAndCache(5984, 196403, 17);

        public static string GetString5985() => Cache[5985] ?? DecodeAndCache(5985, 196420, 26);

        public static string GetString5986() => Cache[5986] ?? DecodeAndCache(5986, 196446, 32);

        /// <summary>
        /// At 147, this is the largest third argument so far in this file: 196478 + 147 = 196625,
        /// the second argument of GetString5988.
        /// </summary>
        public static string GetString5987() => Cache[5987] ?? DecodeAndCache(5987, 196478, 147);

        public static string GetString5988() => Cache[5988] ?? DecodeAndCache(5988, 196625, 22);

        public static string GetString5989() => Cache[5989] ?? DecodeAndCache(5989, 196647, 53);

        public static string GetString5990() => Cache[5990] ?? DecodeAndCache(5990, 196700, 14);

        public static string GetString5991() => Cache[5991] ?? DecodeAndCache(5991, 196714, 15);

        public static string GetString5992() => Cache[5992] ?? DecodeAndCache(5992, 196729, 12);

        public static string GetString5993() => Cache[5993] ?? DecodeAndCache(5993, 196741, 14);

        public static string GetString5994() => Cache[5994] ?? DecodeAndCache(5994, 196755, 16);

        public static string GetString5995() => Cache[5995] ?? DecodeAndCache(5995, 196771, 17);

        public static string GetString5996() => Cache[5996] ?? DecodeAndCache(5996, 196788, 22);

        public static string GetString5997() => Cache[5997] ?? DecodeAndCache(5997, 196810, 43);

        public static string GetString5998() => Cache[5998] ?? DecodeAndCache(5998, 196853, 48);

        public static string GetString5999() => Cache[5999] ?? DecodeAndCache(5999, 196901, 17);

        /// <summary>
        /// 196918 + 13 = 196931 for GetString6001. Crossing 6000 in the method numbers changes
        /// nothing in the lookup, which only needs Cache to accept the index.
        /// </summary>
        public static string GetString6000() => Cache[6000] ?? DecodeAndCache(6000, 196918, 13);

        public static string GetString6001() => Cache[6001] ?? DecodeAndCache(6001, 196931, 17);

        public static string GetString6002() => Cache[6002] ?? DecodeAndCache(6002, 196948, 46);

        public static string GetString6003() => Cache[6003] ?? DecodeAndCache(6003, 196994, 25);

        /// <summary>
        /// 196019 is not involved here; the sum is 197019 + 134 = 197153, the second argument
        /// GetString6005 passes.
        /// </summary>
        public static string GetString6004() => Cache[6004] ?? DecodeAndCache(6004, 197019, 134);

        public static string GetString6005() => Cache[6005] ?? DecodeAndCache(6005, 197153, 16);

        public static string GetString6006() => Cache[6006] ?? DecodeAndCache(6006, 197169, 47);

        public static string GetString6007() => Cache[6007] ?? DecodeAndCache(6007, 197216, 17);

        public static string GetString6008() => Cache[6008] ?? DecodeAndCache(6008, 197233, 19);

        public static string GetString6009() => Cache[6009] ?? DecodeAndCache(6009, 197252, 38);

        public static string GetString6010() => Cache[6010] ?? DecodeAndCache(6010, 197290, 18);

        public static string GetString6011() => Cache[6011] ?? DecodeAndCache(6011, 197308, 15);

        public static string GetString6012() => Cache[6012] ?? DecodeAndCache(6012, 197323, 14);

        public static string GetString6013() => Cache[6013] ?? DecodeAndCache(6013, 197337, 10);

        public static string GetString6014() => Cache[6014] ?? DecodeAndCache(6014, 197347, 13);

        public static string GetString6015() => Cache[6015] ?? DecodeAndCache(6015, 197360, 42);

        /// <summary>
        /// 197402 + 86 = 197488, which GetString6017 starts from.
        /// </summary>
        public static string GetString6016() => Cache[6016] ?? DecodeAndCache(6016, 197402, 86);

        /// <summary>
        /// Another 2-wide entry: 197488 + 2 = 197490 for GetString6018.
        /// </summary>
        public static string GetString6017() => Cache[6017] ?? DecodeAndCache(6017, 197488, 2);

        public static string GetString6018() => Cache[6018] ?? DecodeAndCache(6018, 197490, 5);

        public static string GetString6019() => Cache[6019] ?? DecodeAndCache(6019, 197495, 11);

        public static string GetString6020() => Cache[6020] ?? DecodeAndCache(6020, 197506, 16);

        /// <summary>
        /// 197522 + 91 = 197613 for GetString6022, whose own 64 then reaches 197677 for
        /// GetString6023.
        /// </summary>
        public static string GetString6021() => Cache[6021] ?? DecodeAndCache(6021, 197522, 91);

        public static string GetString6022() => Cache[6022] ?? DecodeAndCache(6022, 197613, 64);

        public static string GetString6023() => Cache[6023] ?? DecodeAndCache(6023, 197677, 47);

        public static string GetString6024() => Cache[6024] ?? DecodeAndCache(6024, 197724, 17);

        public static string GetString6025() => Cache[6025] ?? DecodeAndCache(6025, 197741, 54);

        public static string GetString6026() => Cache[6026] ?? DecodeAndCache(6026, 197795, 52);

        public static string GetString6027() => Cache[6027] ?? DecodeAndCache(6027, 197847, 26);

        /// <summary>
        /// 197873 + 83 = 197956, matching the second argument of GetString6029.
        /// </summary>
        public static string GetString6028() => Cache[6028] ?? DecodeAndCache(6028, 197873, 83);

        public static string GetString6029() => Cache[6029] ?? DecodeAndCache(6029, 197956, 49);

        public static string GetString6030() => Cache[6030] ?? DecodeAndCache(6030, 198005, 26);

        public static string GetString6031() => Cache[6031] ?? DecodeAndCache(6031, 198031, 13);

        public static string GetString6032() => Cache[6032] ?? DecodeAndCache(6032, 198044, 11);

        public static string GetString6033() => Cache[6033] ?? DecodeAndCache(6033, 198055, 12);

        public static string GetString6034() => Cache[6034] ?? DecodeAndCache(6034, 198067, 13);

        public static string GetString6035() => Cache[6035] ?? DecodeAndCache(6035, 198080, 6);

        public static string GetString6036() => Cache[6036] ?? DecodeAndCache(6036, 198086, 5);

        public static string GetString6037() => Cache[6037] ?? DecodeAndCache(6037, 198091, 19);

        public static string GetString6038() => Cache[6038] ?? DecodeAndCache(6038, 198110, 14);

        public static string GetString6039() => Cache[6039] ?? DecodeAndCache(6039, 198124, 11);

        public static string GetString6040() => Cache[6040] ?? DecodeAndCache(6040, 198135, 11);

        public static string GetString6041() => Cache[6041] ?? DecodeAndCache(6041, 198146, 25);

        public static string GetString6042() => Cache[6042] ?? DecodeAndCache(6042, 198171, 8);

        public static string GetString6043() => Cache[6043] ?? DecodeAndCache(6043, 198179, 5);

        public static string GetString6044() => Cache[6044] ?? DecodeAndCache(6044, 198184, 6);

        public static string GetString6045() => Cache[6045] ?? DecodeAndCache(6045, 198190, 10);

        public static string GetString6046() => Cache[6046] ?? DecodeAndCache(6046, 198200, 6);

        public static string GetString6047() => Cache[6047] ?? DecodeAndCache(6047, 198206, 8);

        public static string GetString6048() => Cache[6048] ?? DecodeAndCache(6048, 198214, 14);

        /// <summary>
        /// 198228 + 93 = 198321 for GetString6050. The neighbouring third arguments are 14 and 15,
        /// so this wide entry carries most of the span in this stretch.
        /// </summary>
        public static string GetString6049() => Cache[6049] ?? DecodeAndCache(6049, 198228, 93);

        public static string GetString6050() => Cache[6050] ?? DecodeAndCache(6050, 198321, 15);

        public static string GetString6051() => Cache[6051] ?? DecodeAndCache(6051, 198336, 13);

        public static string GetString6052() => Cache[6052] ?? DecodeAndCache(6052, 198349, 54);

        public static string GetString6053() => Cache[6053] ?? DecodeAndCache(6053, 198403, 18);

        public static string GetString6054() => Cache[6054] ?? DecodeAndCache(6054, 198421, 4);

        public static string GetString6055() => Cache[6055] ?? DecodeAndCache(6055, 198425, 7);

        public static string GetString6056() => Cache[6056] ?? DecodeAndCache(6056, 198432, 16);

        public static string GetString6057() => Cache[6057] ?? DecodeAndCache(6057, 198448, 28);

        public static string GetString6058() => Cache[6058] ?? DecodeAndCache(6058, 198476, 8);

        public static string GetString6059() => Cache[6059] ?? DecodeAndCache(6059, 198484, 10);

        public static string GetString6060() => Cache[6060] ?? DecodeAndCache(6060, 198494, 10);

        public static string GetString6061() => Cache[6061] ?? DecodeAndCache(6061, 198504, 10);

        public static string GetString6062() => Cache[6062] ?? DecodeAndCache(6062, 198514, 18);

        public static string GetString6063() => Cache[6063] ?? DecodeAndCache(6063, 198532, 10);

        public static string GetString6064() => Cache[6064] ?? DecodeAndCache(6064, 198542, 10);

        public static string GetString6065() => Cache[6065] ?? DecodeAndCache(6065, 198552, 17);

        public static string GetString6066() => Cache[6066] ?? DecodeAndCache(6066, 198569, 10);

        public static string GetString6067() => Cache[6067] ?? DecodeAndCache(6067, 198579, 13);

        public static string GetString6068() => Cache[6068] ?? DecodeAndCache(6068, 198592, 9);

        public static string GetString6069() => Cache[6069] ?? DecodeAndCache(6069, 198601, 10);

        /// <summary>
        /// 198611 + 54 = 198665 for GetString6071.
        /// </summary>
        public static string GetString6070() => Cache[6070] ?? DecodeAndCache(6070, 198611, 54);

        public static string GetString6071() => Cache[6071] ?? DecodeAndCache(6071, 198665, 16);

        public static string GetString6072() => Cache[6072] ?? DecodeAndCache(6072, 198681, 17);

        public static string GetString6073() => Cache[6073] ?? DecodeAndCache(6073, 198698, 16);

        public static string GetString6074() => Cache[6074] ?? DecodeAndCache(6074, 198714, 7);

        public static string GetString6075() => Cache[6075] ?? DecodeAndCache(6075, 198721, 13);

        public static string GetString6076() => Cache[6076] ?? DecodeAndCache(6076, 198734, 12);

        public static string GetString6077() => Cache[6077] ?? DecodeAndCache(6077, 198746, 10);

        public static string GetString6078() => Cache[6078] ?? DecodeAndCache(6078, 198756, 15);

        public static string GetString6079() => Cache[6079] ?? DecodeAndCache(6079, 198771, 60);

        public static string GetString6080() => Cache[6080] ?? DecodeAndCache(6080, 198831, 16);

        public static string GetString6081() => Cache[6081] ?? DecodeAndCache(6081, 198847, 17);

        public static string GetString6082() => Cache[6082] ?? DecodeAndCache(6082, 198864, 38);

        /// <summary>
        /// 198902 + 86 = 198988 for GetString6084, whose 55 then reaches 199043 for GetString6085.
        /// </summary>
        public static string GetString6083() => Cache[6083] ?? DecodeAndCache(6083, 198902, 86);

        public static string GetString6084() => Cache[6084] ?? DecodeAndCache(6084, 198988, 55);

        public static string GetString6085() => Cache[6085] ?? DecodeAndCache(6085, 199043, 18);

        public static string GetString6086() => Cache[6086] ?? DecodeAndCache(6086, 199061, 11);

        public static string GetString6087() => Cache[6087] ?? DecodeAndCache(6087, 199072, 34);

        public static string GetString6088() => Cache[6088] ?? DecodeAndCache(6088, 199106, 33);

        /// <summary>
        /// 199139 + 72 = 199211, the second argument of GetString6090.
        /// </summary>
        public static string GetString6089() => Cache[6089] ?? DecodeAndCache(6089, 199139, 72);

        public static string GetString6090() => Cache[6090] ?? DecodeAndCache(6090, 199211, 22);

        public static string GetString6091() => Cache[6091] ?? DecodeAndCache(6091, 199233, 54);

        public static string GetString6092() => Cache[6092] ?? DecodeAndCache(6092, 199287, 24);

        public static string GetString6093() => Cache[6093] ?? DecodeAndCache(6093, 199311, 46);

        public static string GetString6094() => Cache[6094] ?? DecodeAndCache(6094, 199357, 17);

        public static string GetString6095() => Cache[6095] ?? DecodeAndCache(6095, 199374, 12);

        public static string GetString6096() => Cache[6096] ?? DecodeAndCache(6096, 199386, 8);

        public static string GetString6097() => Cache[6097] ?? DecodeAndCache(6097, 199394, 7);

        public static string GetString6098() => Cache[6098] ?? DecodeAndCache(6098, 199401, 17);

        public static string GetString6099() => Cache[6099] ?? DecodeAndCache(6099, 199418, 11);

        public static string GetString6100() => Cache[6100] ?? DecodeAndCache(6100, 199429, 11);

        public static string GetString6101() => Cache[6101] ?? DecodeAndCache(6101, 199440, 12);

        public static string GetString6102() => Cache[6102] ?? DecodeAndCache(6102, 199452, 10);

        public static string GetString6103() => Cache[6103] ?? DecodeAndCache(6103, 199462, 13);

        public static string GetString6104() => Cache[6104] ?? DecodeAndCache(6104, 199475, 12);

        public static string GetString6105() => Cache[6105] ?? DecodeAndCache(6105, 199487, 9);

        /// <summary>
        /// GetString6106 through GetString6109 each pass 8, so their second arguments step through
        /// 199496, 199504, 199512 and 199520. GetString6110 then picks up at 199528.
        /// </summary>
        public static string GetString6106() => Cache[6106] ?? DecodeAndCache(6106, 199496, 8);

        public static string GetString6107() => Cache[6107] ?? DecodeAndCache(6107, 199504, 8);

        public static string GetString6108() => Cache[6108] ?? DecodeAndCache(6108, 199512, 8);

        public static string GetString6109() => Cache[6109] ?? DecodeAndCache(6109, 199520, 8);

        public static string GetString6110() => Cache[6110] ?? DecodeAndCache(6110, 199528, 7);

        public static string GetString6111() => Cache[6111] ?? DecodeAndCache(6111, 199535, 8);

        public static string GetString6112() => Cache[6112] ?? DecodeAndCache(6112, 199543, 21);

        public static string GetString6113() => Cache[6113] ?? DecodeAndCache(6113, 199564, 68);

        public static string GetString6114() => Cache[6114] ?? DecodeAndCache(6114, 199632, 22);

        /// <summary>
        /// 199654 + 90 = 199744 for GetString6116.
        /// </summary>
        public static string GetString6115() => Cache[6115] ?? DecodeAndCache(6115, 199654, 90);

        public static string GetString6116() => Cache[6116] ?? DecodeAndCache(6116, 199744, 35);

        public static string GetString6117() => Cache[6117] ?? DecodeAndCache(6117, 199779, 22);

        public static string GetString6118() => Cache[6118] ?? DecodeAndCache(6118, 199801, 16);

        public static string GetString6119() => Cache[6119] ?? DecodeAndCache(6119, 199817, 7);

        public static string GetString6120() => Cache[6120] ?? DecodeAndCache(6120, 199824, 8);

        public static string GetString6121() => Cache[6121] ?? DecodeAndCache(6121, 199832, 8);

        public static string GetString6122() => Cache[6122] ?? DecodeAndCache(6122, 199840, 9);

        public static string GetString6123() => Cache[6123] ?? DecodeAndCache(6123, 199849, 12);

        public static string GetString6124() => Cache[6124] ?? DecodeAndCache(6124, 199861, 18);

        /// <summary>
        /// At 1, this is the smallest third argument in this file: 199879 + 1 = 199880 for
        /// GetString6126. The slot is still tested with ??, so once it holds any non-null string,
        /// even one of length zero, that string is returned without calling DecodeAndCache.
        /// </summary>
        public static string GetString6125() => Cache[6125] ?? DecodeAndCache(6125, 199879, 1);

        public static string GetString6126() => Cache[6126] ?? DecodeAndCache(6126, 199880, 6);

        public static string GetString6127() => Cache[6127] ?? DecodeAndCache(6127, 199886, 42);

        public static string GetString6128() => Cache[6128] ?? DecodeAndCache(6128, 199928, 14);

        public static string GetString6129() => Cache[6129] ?? DecodeAndCache(6129, 199942, 7);

        public static string GetString6130() => Cache[6130] ?? DecodeAndCache(6130, 199949, 17);

        public static string GetString6131() => Cache[6131] ?? DecodeAndCache(6131, 199966, 18);

        public static string GetString6132() => Cache[6132] ?? DecodeAndCache(6132, 199984, 8);

        public static string GetString6133() => Cache[6133] ?? DecodeAndCache(6133, 199992, 8);

        /// <summary>
        /// 199992 + 8 from GetString6133 lands on 200000. From there, 200000 + 36 = 200036 for
        /// GetString6135.
        /// </summary>
        public static string GetString6134() => Cache[6134] ?? DecodeAndCache(6134, 200000, 36);

        public static string GetString6135() => Cache[6135] ?? DecodeAndCache(6135, 200036, 26);

        public static string GetString6136() => Cache[6136] ?? DecodeAndCache(6136, 200062, 10);

        public static string GetString6137() => Cache[6137] ?? DecodeAndCache(6137, 200072, 14);

        public static string GetString6138() => Cache[6138] ?? DecodeAndCache(6138, 200086, 12);

        public static string GetString6139() => Cache[6139] ?? DecodeAndCache(6139, 200098, 18);

        public static string GetString6140() => Cache[6140] ?? DecodeAndCache(6140, 200116, 13);

        public static string GetString6141() => Cache[6141] ?? DecodeAndCache(6141, 200129, 5);

        public static string GetString6142() => Cache[6142] ?? DecodeAndCache(6142, 200134, 9);

        public static string GetString6143() => Cache[6143] ?? DecodeAndCache(6143, 200143, 11);

        public static string GetString6144() => Cache[6144] ?? DecodeAndCache(6144, 200154, 12);

        public static string GetString6145() => Cache[6145] ?? DecodeAndCache(6145, 200166, 10);

        public static string GetString6146() => Cache[6146] ?? DecodeAndCache(6146, 200176, 9);

        public static string GetString6147() => Cache[6147] ?? DecodeAndCache(6147, 200185, 11);

        public static string GetString6148() => Cache[6148] ?? DecodeAndCache(6148, 200196, 15);

        public static string GetString6149() => Cache[6149] ?? DecodeAndCache(6149, 200211, 11);

        public static string GetString6150() => Cache[6150] ?? DecodeAndCache(6150, 200222, 8);

        public static string GetString6151() => Cache[6151] ?? DecodeAndCache(6151, 200230, 4);

        /// <summary>
        /// 200234 + 3 = 200237, the second argument of GetString6153.
        /// </summary>
        public static string GetString6152() => Cache[6152] ?? DecodeAndCache(6152, 200234, 3);

        public static string GetString6153() => Cache[6153] ?? DecodeAndCache(6153, 200237, 24);

        public static string GetString6154() => Cache[6154] ?? DecodeAndCache(6154, 200261, 7);

        public static string GetString6155() => Cache[6155] ?? DecodeAndCache(6155, 200268, 7);

        public static string GetString6156() => Cache[6156] ?? DecodeAndCache(6156, 200275, 31);

        public static string GetString6157() => Cache[6157] ?? DecodeAndCache(6157, 200306, 10);

        public static string GetString6158() => Cache[6158] ?? DecodeAndCache(6158, 200316, 10);

        public static string GetString6159() => Cache[6159] ?? DecodeAndCache(6159, 200326, 9);

        public static string GetString6160() => Cache[6160] ?? DecodeAndCache(6160, 200335, 8);

        public static string GetString6161() => Cache[6161] ?? DecodeAndCache(6161, 200343, 11);

        public static string GetString6162() => Cache[6162] ?? DecodeAndCache(6162, 200354, 13);

        public static string GetString6163() => Cache[6163] ?? DecodeAndCache(6163, 200367, 10);

        public static string GetString6164() => Cache[6164] ?? DecodeAndCache(6164, 200377, 7);

        public static string GetString6165() => Cache[6165] ?? DecodeAndCache(6165, 200384, 16);

        public static string GetString6166() => Cache[6166] ?? DecodeAndCache(6166, 200400, 14);

        /// <summary>
        /// Another 1-wide entry: 200414 + 1 = 200415 for GetString6168.
        /// </summary>
        public static string GetString6167() => Cache[6167] ?? DecodeAndCache(6167, 200414, 1);

        public static string GetString6168() => Cache[6168] ?? DecodeAndCache(6168, 200415, 19);

        public static string GetString6169() => Cache[6169] ?? DecodeAndCache(6169, 200434, 14);

        public static string GetString6170() => Cache[6170] ?? DecodeAndCache(6170, 200448, 17);

        public static string GetString6171() => Cache[6171] ?? DecodeAndCache(6171, 200465, 15);

        public static string GetString6172() => Cache[6172] ?? DecodeAndCache(6172, 200480, 25);

        public static string GetString6173() => Cache[6173] ?? DecodeAndCache(6173, 200505, 13);

        public static string GetString6174() => Cache[6174] ?? DecodeAndCache(6174, 200518, 18);

        public static string GetString6175() => Cache[6175] ?? DecodeAndCache(6175, 200536, 12);

        public static string GetString6176() => Cache[6176] ?? DecodeAndCache(6176, 200548, 16);

        public static string GetString6177() => Cache[6177] ?? DecodeAndCache(6177, 200564, 10);

        public static string GetString6178() => Cache[6178] ?? DecodeAndCache(6178, 200574, 8);

        public static string GetString6179() => Cache[6179] ?? DecodeAndCache(6179, 200582, 6);

        public static string GetString6180() => Cache[6180] ?? DecodeAndCache(6180, 200588, 10);

        public static string GetString6181() => Cache[6181] ?? DecodeAndCache(6181, 200598, 7);

        public static string GetString6182() => Cache[6182] ?? DecodeAndCache(6182, 200605, 12);

        public static string GetString6183() => Cache[6183] ?? DecodeAndCache(6183, 200617, 8);

        public static string GetString6184() => Cache[6184] ?? DecodeAndCache(6184, 200625, 5);

        public static string GetString6185() => Cache[6185] ?? DecodeAndCache(6185, 200630, 9);

        public static string GetString6186() => Cache[6186] ?? DecodeAndCache(6186, 200639, 19);

        public static string GetString6187() => Cache[6187] ?? DecodeAndCache(6187, 200658, 5);

        public static string GetString6188() => Cache[6188] ?? DecodeAndCache(6188, 200663, 11);

        public static string GetString6189() => Cache[6189] ?? DecodeAndCache(6189, 200674, 8);

        public static string GetString6190() => Cache[6190] ?? DecodeAndCache(6190, 200682, 15);

        public static string GetString6191() => Cache[6191] ?? DecodeAndCache(6191, 200697, 10);

        /// <summary>
        /// 200707 + 48 = 200755 for GetString6193.
        /// </summary>
        public static string GetString6192() => Cache[6192] ?? DecodeAndCache(6192, 200707, 48);

        public static string GetString6193() => Cache[6193] ?? DecodeAndCache(6193, 200755, 9);

        /// <summary>
        /// The third argument jumps here from 9 in the getter above to 1433: 200764 + 1433 = 202197
        /// for GetString6195. A hit on this getter costs the same single null test as on any narrow
        /// one.
        /// </summary>
        public static string GetString6194() => Cache[6194] ?? DecodeAndCache(6194, 200764, 1433);

        /// <summary>
        /// GetString6195, GetString6197 and GetString6199 each pass 38, and each follows a wide
        /// entry. Here 202197 + 38 = 202235 for GetString6196.
        /// </summary>
        public static string GetString6195() => Cache[6195] ?? DecodeAndCache(6195, 202197, 38);

        /// <summary>
        /// 202235 + 2212 = 204447, the second argument of GetString6197.
        /// </summary>
        public static string GetString6196() => Cache[6196] ?? DecodeAndCache(6196, 202235, 2212);

        public static string GetString6197() => Cache[6197] ?? DecodeAndCache(6197, 204447, 38);

        /// <summary>
        /// 204485 + 1537 = 206022, matching GetString6199.
        /// </summary>
        public static string GetString6198() => Cache[6198] ?? DecodeAndCache(6198, 204485, 1537);

        public static string GetString6199() => Cache[6199] ?? DecodeAndCache(6199, 206022, 38);

        public static string GetString6200() => Cache[6200] ?? DecodeAndCache(6200, 206060, 128);

        public static string GetString6201() => Cache[6201] ?? DecodeAndCache(6201, 206188, 27);

        /// <summary>
        /// 206215 + 1513 = 207728. GetString6203 and GetString6204 then pass 19 each, reaching
        /// 207747 and 207766.
        /// </summary>
        public static string GetString6202() => Cache[6202] ?? DecodeAndCache(6202, 206215, 1513);

        public static string GetString6203() => Cache[6203] ?? DecodeAndCache(6203, 207728, 19);

        public static string GetString6204() => Cache[6204] ?? DecodeAndCache(6204, 207747, 19);

        /// <summary>
        /// 207766 + 2783 = 210549 for GetString6206.
        /// </summary>
        public static string GetString6205() => Cache[6205] ?? DecodeAndCache(6205, 207766, 2783);

        /// <summary>
        /// GetString6206, GetString6210 and GetString6212 each pass 59. Here 210549 + 59 = 210608
        /// for GetString6207.
        /// </summary>
        public static string GetString6206() => Cache[6206] ?? DecodeAndCache(6206, 210549, 59);

        public static string GetString6207() => Cache[6207] ?? DecodeAndCache(6207, 210608, 117);

        public static string GetString6208() => Cache[6208] ?? DecodeAndCache(6208, 210725, 52);

        /// <summary>
        /// 210777 + 1351 = 212128 for GetString6210.
        /// </summary>
        public static string GetString6209() => Cache[6209] ?? DecodeAndCache(6209, 210777, 1351);

        public static string GetString6210() => Cache[6210] ?? DecodeAndCache(6210, 212128, 59);

        /// <summary>
        /// 212187 + 895 = 213082, the second argument GetString6212 uses.
        /// </summary>
        public static string GetString6211() => Cache[6211] ?? DecodeAndCache(6211, 212187, 895);

        public static string GetString6212() => Cache[6212] ?? DecodeAndCache(6212, 213082, 59);

        public static string GetString6213() => Cache[6213] ?? DecodeAndCache(6213, 213141, 412);

        public static string GetString6214() => Cache[6214] ?? DecodeAndCache(6214, 213553, 66);

        public static string GetString6215() => Cache[6215] ?? DecodeAndCache(6215, 213619, 32);

        /// <summary>
        /// 213651 + 622 = 214273 for GetString6217.
        /// </summary>
        public static string GetString6216() => Cache[6216] ?? DecodeAndCache(6216, 213651, 622);

        public static string GetString6217() => Cache[6217] ?? DecodeAndCache(6217, 214273, 26);

        public static string GetString6218() => Cache[6218] ?? DecodeAndCache(6218, 214299, 25);

        public static string GetString6219() => Cache[6219] ?? DecodeAndCache(6219, 214324, 471);

        public static string GetString6220() => Cache[6220] ?? DecodeAndCache(6220, 214795, 50);

        public static string GetString6221() => Cache[6221] ?? DecodeAndCache(6221, 214845, 178);

        public static string GetString6222() => Cache[6222] ?? DecodeAndCache(6222, 215023, 48);

        public static string GetString6223() => Cache[6223] ?? DecodeAndCache(6223, 215071, 67);

        public static string GetString6224() => Cache[6224] ?? DecodeAndCache(6224, 215138, 46);

        public static string GetString6225() => Cache[6225] ?? DecodeAndCache(6225, 215184, 422);

        /// <summary>
        /// At 11725, this is the largest third argument in this file and the only one above 10000:
        /// 215606 + 11725 = 227331, the second argument of GetString6227.
        /// </summary>
        public static string GetString6226() => Cache[6226] ?? DecodeAndCache(6226, 215606, 11725);

        public static string GetString6227() => Cache[6227] ?? DecodeAndCache(6227, 227331, 52);

        public static string GetString6228() => Cache[6228] ?? DecodeAndCache(6228, 227383, 420);

        public static string GetString6229() => Cache[6229] ?? DecodeAndCache(6229, 227803, 56);

        /// <summary>
        /// 227859 + 5216 = 233075 for GetString6231, which passes 56 as GetString6229 does.
        /// </summary>
        public static string GetString6230() => Cache[6230] ?? DecodeAndCache(6230, 227859, 5216);

        public static string GetString6231() => Cache[6231] ?? DecodeAndCache(6231, 233075, 56);

        public static string GetString6232() => Cache[6232] ?? DecodeAndCache(6232, 233131, 24);

        public static string GetString6233() => Cache[6233] ?? DecodeAndCache(6233, 233155, 13);

        public static string GetString6234() => Cache[6234] ?? DecodeAndCache(6234, 233168, 63);

        public static string GetString6235() => Cache[6235] ?? DecodeAndCache(6235, 233231, 112);

        public static string GetString6236() => Cache[6236] ?? DecodeAndCache(6236, 233343, 27);

        public static string GetString6237() => Cache[6237] ?? DecodeAndCache(6237, 233370, 43);

        public static string GetString6238() => Cache[6238] ?? DecodeAndCache(6238, 233413, 24);

        /// <summary>
        /// 233437 + 1669 = 235106 for GetString6240.
        /// </summary>
        public static string GetString6239() => Cache[6239] ?? DecodeAndCache(6239, 233437, 1669);

        public static string GetString6240() => Cache[6240] ?? DecodeAndCache(6240, 235106, 29);

        public static string GetString6241() => Cache[6241] ?? DecodeAndCache(6241, 235135, 206);

        public static string GetString6242() => Cache[6242] ?? DecodeAndCache(6242, 235341, 27);

        public static string GetString6243() => Cache[6243] ?? DecodeAndCache(6243, 235368, 279);

        public static string GetString6244() => Cache[6244] ?? DecodeAndCache(6244, 235647, 36);

        public static string GetString6245() => Cache[6245] ?? DecodeAndCache(6245, 235683, 340);

        public static string GetString6246() => Cache[6246] ?? DecodeAndCache(6246, 236023, 36);

        public static string GetString6247() => Cache[6247] ?? DecodeAndCache(6247, 236059, 486);

        public static string GetString6248() => Cache[6248] ?? DecodeAndCache(6248, 236545, 35);

        public static string GetString6249() => Cache[6249] ?? DecodeAndCache(6249, 236580, 27);

        public static string GetString6250() => Cache[6250] ?? DecodeAndCache(6250, 236607, 397);

        public static string GetString6251() => Cache[6251] ?? DecodeAndCache(6251, 237004, 520);

        /// <summary>
        /// Every third argument from GetString6251 through GetString6268 is at least 365. Here
        /// 237524 + 2192 = 239716 feeds GetString6253.
        /// </summary>
        public static string GetString6252() => Cache[6252] ?? DecodeAndCache(6252, 237524, 2192);

        /// <summary>
        /// 239716 + 1564 = 241280 for GetString6254.
        /// </summary>
        public static string GetString6253() => Cache[6253] ?? DecodeAndCache(6253, 239716, 1564);

        public static string GetString6254() => Cache[6254] ?? DecodeAndCache(6254, 241280, 1285);

        public static string GetString6255() => Cache[6255] ?? DecodeAndCache(6255, 242565, 934);

        public static string GetString6256() => Cache[6256] ?? DecodeAndCache(6256, 243499, 470);

        public static string GetString6257() => Cache[6257] ?? DecodeAndCache(6257, 243969, 1282);

        public static string GetString6258() => Cache[6258] ?? DecodeAndCache(6258, 245251, 972);

        public static string GetString6259() => Cache[6259] ?? DecodeAndCache(6259, 246223, 1341);

        public static string GetString6260() => Cache[6260] ?? DecodeAndCache(6260, 247564, 1304);

        public static string GetString6261() => Cache[6261] ?? DecodeAndCache(6261, 248868, 384);

        public static string GetString6262() => Cache[6262] ?? DecodeAndCache(6262, 249252, 600);

        /// <summary>
        /// 249852 + 4336 = 254188, the second argument of GetString6264.
        /// </summary>
        public static string GetString6263() => Cache[6263] ?? DecodeAndCache(6263, 249852, 4336);

        public static string GetString6264() => Cache[6264] ?? DecodeAndCache(6264, 254188, 1766);

        public static string GetString6265() => Cache[6265] ?? DecodeAndCache(6265, 255954, 596);

        public static string GetString6266() => Cache[6266] ?? DecodeAndCache(6266, 256550, 700);

        public static string GetString6267() => Cache[6267] ?? DecodeAndCache(6267, 257250, 1320);

        public static string GetString6268() => Cache[6268] ?? DecodeAndCache(6268, 258570, 365);

        /// <summary>
        /// 258935 + 159 = 259094. GetString6270's 139 then reaches 259233, and GetString6271,
        /// passing 159 again, reaches 259392.
        /// </summary>
        public static string GetString6269() => Cache[6269] ?? DecodeAndCache(6269, 258935, 159);

        public static string GetString6270() => Cache[6270] ?? DecodeAndCache(6270, 259094, 139);

        public static string GetString6271() => Cache[6271] ?? DecodeAndCache(6271, 259233, 159);

        public static string GetString6272() => Cache[6272] ?? DecodeAndCache(6272, 259392, 94);

        public static string GetString6273() => Cache[6273] ?? DecodeAndCache(6273, 259486, 130);

        public static string GetString6274() => Cache[6274] ?? DecodeAndCache(6274, 259616, 322);

        public static string GetString6275() => Cache[6275] ?? DecodeAndCache(6275, 259938, 152);

        public static string GetString6276() => Cache[6276] ?? DecodeAndCache(6276, 260090, 39);

        public static string GetString6277() => Cache[6277] ?? DecodeAndCache(6277, 260129, 53);

        public static string GetString6278() => Cache[6278] ?? DecodeAndCache(6278, 260182, 57);

        public static string GetString6279() => Cache[6279] ?? DecodeAndCache(6279, 260239, 37);

        public static string GetString6280() => Cache[6280] ?? DecodeAndCache(6280, 260276, 49);

        public static string GetString6281() => Cache[6281] ?? DecodeAndCache(6281, 260325, 285);

        public static string GetString6282() => Cache[6282] ?? DecodeAndCache(6282, 260610, 13);

        public static string GetString6283() => Cache[6283] ?? DecodeAndCache(6283, 260623, 24);

        public static string GetString6284() => Cache[6284] ?? DecodeAndCache(6284, 260647, 10);

        public static string GetString6285() => Cache[6285] ?? DecodeAndCache(6285, 260657, 21);

        /// <summary>
        /// 260678 + 1444 = 262122 for GetString6287.
        /// </summary>
        public static string GetString6286() => Cache[6286] ?? DecodeAndCache(6286, 260678, 1444);

        public static string GetString6287() => Cache[6287] ?? DecodeAndCache(6287, 262122, 305);

        public static string GetString6288() => Cache[6288] ?? DecodeAndCache(6288, 262427, 881);

        public static string GetString6289() => Cache[6289] ?? DecodeAndCache(6289, 263308, 18);

        /// <summary>
        /// 263326 + 2431 = 265757 for GetString6291.
        /// </summary>
        public static string GetString6290() => Cache[6290] ?? DecodeAndCache(6290, 263326, 2431);

        public static string GetString6291() => Cache[6291] ?? DecodeAndCache(6291, 265757, 320);

        public static string GetString6292() => Cache[6292] ?? DecodeAndCache(6292, 266077, 208);

        public static string GetString6293() => Cache[6293] ?? DecodeAndCache(6293, 266285, 10);

        public static string GetString6294() => Cache[6294] ?? DecodeAndCache(6294, 266295, 72);

        public static string GetString6295() => Cache[6295] ?? DecodeAndCache(6295, 266367, 287);

        public static string GetString6296() => Cache[6296] ?? DecodeAndCache(6296, 266654, 17);

        public static string GetString6297() => Cache[6297] ?? DecodeAndCache(6297, 266671, 11);

        public static string GetString6298() => Cache[6298] ?? DecodeAndCache(6298, 266682, 112);

        /// <summary>
        /// 266794 + 943 = 267737. GetString6300's 18 then gives 267755, and GetString6301's 6 gives
        /// 267761.
        /// </summary>
        public static string GetString6299() => Cache[6299] ?? DecodeAndCache(6299, 266794, 943);

        public static string GetString6300() => Cache[6300] ?? DecodeAndCache(6300, 267737, 18);

        public static string GetString6301() => Cache[6301] ?? DecodeAndCache(6301, 267755, 6);

        public static string GetString6302() => Cache[6302] ?? DecodeAndCache(6302, 267761, 103);

        public static string GetString6303() => Cache[6303] ?? DecodeAndCache(6303, 267864, 210);

        public static string GetString6304() => Cache[6304] ?? DecodeAndCache(6304, 268074, 19);

        /// <summary>
        /// The third 1-wide entry in this file: 268093 + 1 = 268094 for GetString6306.
        /// </summary>
        public static string GetString6305() => Cache[6305] ?? DecodeAndCache(6305, 268093, 1);

        public static string GetString6306() => Cache[6306] ?? DecodeAndCache(6306, 268094, 55);

        public static string GetString6307() => Cache[6307] ?? DecodeAndCache(6307, 268149, 24);

        public static string GetString6308() => Cache[6308] ?? DecodeAndCache(6308, 268173, 137);

        public static string GetString6309() => Cache[6309] ?? DecodeAndCache(6309, 268310, 52);

        public static string GetString6310() => Cache[6310] ?? DecodeAndCache(6310, 268362, 25);

        public static string GetString6311() => Cache[6311] ?? DecodeAndCache(6311, 268387, 19);

        /// <summary>
        /// 268406 + 1196 = 269602. GetString6313's 9 then gives 269611.
        /// </summary>
        public static string GetString6312() => Cache[6312] ?? DecodeAndCache(6312, 268406, 1196);

        public static string GetString6313() => Cache[6313] ?? DecodeAndCache(6313, 269602, 9);

        public static string GetString6314() => Cache[6314] ?? DecodeAndCache(6314, 269611, 845);

        /// <summary>
        /// 270456 + 1307 = 271763, the second argument of GetString6316.
        /// </summary>
        public static string GetString6315() => Cache[6315] ?? DecodeAndCache(6315, 270456, 1307);

        public static string GetString6316() => Cache[6316] ?? DecodeAndCache(6316, 271763, 684);

        public static string GetString6317() => Cache[6317] ?? DecodeAndCache(6317, 272447, 641);

        public static string GetString6318() => Cache[6318] ?? DecodeAndCache(6318, 273088, 1002);

        public static string GetString6319() => Cache[6319] ?? DecodeAndCache(6319, 274090, 43);

        public static string GetString6320() => Cache[6320] ?? DecodeAndCache(6320, 274133, 7);

        public static string GetString6321() => Cache[6321] ?? DecodeAndCache(6321, 274140, 18);

        public static string GetString6322() => Cache[6322] ?? DecodeAndCache(6322, 274158, 16);

        public static string GetString6323() => Cache[6323] ?? DecodeAndCache(6323, 274174, 27);

        /// <summary>
        /// 274201 + 1842 = 276043. GetString6325's 936 then reaches 276979 for GetString6326.
        /// </summary>
        public static string GetString6324() => Cache[6324] ?? DecodeAndCache(6324, 274201, 1842);

        public static string GetString6325() => Cache[6325] ?? DecodeAndCache(6325, 276043, 936);

        public static string GetString6326() => Cache[6326] ?? DecodeAndCache(6326, 276979, 72);

        public static string GetString6327() => Cache[6327] ?? DecodeAndCache(6327, 277051, 78);

        /// <summary>
        /// This is the last getter in this file: 277129 + 58 = 277187. The second arguments here
        /// therefore start at 195509, and the final pair reaches 277187, a span of 81678.
        /// </summary>
        public static string GetString6328() => Cache[6328] ?? DecodeAndCache(6328, 277129, 58);
    }
}
