/*
 * Returns strings by fixed id. Each static method reads its id from StringTable.Cache and, only
 * when that gives null, calls StringTable.LoadEntry with the same id and two more numbers. There
 * is one method for each id from 7330 to 7517, 188 in all. The numbers chain: each method's second
 * number equals the previous method's second number plus its third, so the pairs run back to back
 * from 363851 to 376843 with no gap or overlap. Because ?? tests only for null, a cached empty
 * string is returned as it is and LoadEntry is not called.
 */
namespace App.Resources
{
  internal partial class StringTable
  {
    /// <summary>
    /// First id in this file, with the lowest second number here; the next method starts at 363851
    /// + 3 = 363854.
    /// </summary>
    public static string LoadString7330() => StringTable.Cache[7330] ?? StringTable.LoadEntry(7330, 363851, 3);

    /// <summary>
    /// Continues the chain: 363854 + 4 = 363858, which is the second number in LoadString7332.
    /// </summary>
    public static string LoadString7331() => StringTable.Cache[7331] ?? StringTable.LoadEntry(7331, 363854, 4);

    /// <summary>
    /// Callers pass no arguments, so the method name alone picks the id, and the name must match
    /// both uses of 7332 in the body.
    /// </summary>
    public static string LoadString7332() => StringTable.Cache[7332] ?? StringTable.LoadEntry(7332, 363858, 2);

    public static string LoadString7333() => StringTable.Cache[7333] ?? StringTable.LoadEntry(7333, 363860, 3);

    public static string LoadString7334() => StringTable.Cache[7334] ?? StringTable.LoadEntry(7334, 363863, 3);

    public static string LoadString7335() => StringTable.Cache[7335] ?? StringTable.LoadEntry(7335, 363866, 2);

    public static string LoadString7336() => StringTable.Cache[7336] ?? StringTable.LoadEntry(7336, 363868, 3);

    /// <summary>
    /// Smallest third number in this file: 363871 + 1 = 363872, where LoadString7338 starts.
    /// </summary>
    public static string LoadString7337() => StringTable.Cache[7337] ?? StringTable.LoadEntry(7337, 363871, 1);

    public static string LoadString7338() => StringTable.Cache[7338] ?? StringTable.LoadEntry(7338, 363872, 3);

    /// <summary>
    /// Here the third number jumps to 75 after a run of small ones; 363875 + 75 = 363950 is
    /// LoadString7340's start, so editing either number alone breaks the chain.
    /// </summary>
    public static string LoadString7339() => StringTable.Cache[7339] ?? StringTable.LoadEntry(7339, 363875, 75);

    /// <summary>
    /// 363950 + 28 = 363978, the second number of LoadString7341.
    /// </summary>
    public static string LoadString7340() => StringTable.Cache[7340] ?? StringTable.LoadEntry(7340, 363950, 28);

    public static string LoadString7341() => StringTable.Cache[7341] ?? StringTable.LoadEntry(7341, 363978, 34);

    /// <summary>
    /// 364012 + 62 = 364074, where LoadString7343 starts.
    /// </summary>
    public static string LoadString7342() => StringTable.Cache[7342] ?? StringTable.LoadEntry(7342, 364012, 62);

    public static string LoadString7343() => StringTable.Cache[7343] ?? StringTable.LoadEntry(7343, 364074, 16);

    /// <summary>
    /// 364090 + 54 = 364144, the start of LoadString7345.
    /// </summary>
    public static string LoadString7344() => StringTable.Cache[7344] ?? StringTable.LoadEntry(7344, 364090, 54);

    public static string LoadString7345() => StringTable.Cache[7345] ?? StringTable.LoadEntry(7345, 364144, 15);

    public static string LoadString7346() => StringTable.Cache[7346] ?? StringTable.LoadEntry(7346, 364159, 15);

    public static string LoadString7347() => StringTable.Cache[7347] ?? StringTable.LoadEntry(7347, 364174, 13);

    public static string LoadString7348() => StringTable.Cache[7348] ?? StringTable.LoadEntry(7348, 364187, 24);

    /// <summary>
    /// Second largest third number here: 364211 + 1259 = 365470, exactly the second number of
    /// LoadString7350.
    /// </summary>
    public static string LoadString7349() => StringTable.Cache[7349] ?? StringTable.LoadEntry(7349, 364211, 1259);

    /// <summary>
    /// Picks up right after the 1259 entry: 365470 + 26 = 365496, the start used by LoadString7351.
    /// </summary>
    public static string LoadString7350() => StringTable.Cache[7350] ?? StringTable.LoadEntry(7350, 365470, 26);

    public static string LoadString7351() => StringTable.Cache[7351] ?? StringTable.LoadEntry(7351, 365496, 194);

    /// <summary>
    /// 365690 + 50 = 365740, where LoadString7353 starts.
    /// </summary>
    public static string LoadString7352() => StringTable.Cache[7352] ?? StringTable.LoadEntry(7352, 365690, 50);

    /// <summary>
    /// 365740 + 94 = 365834, the second number of LoadString7354.
    /// </summary>
    public static string LoadString7353() => StringTable.Cache[7353] ?? StringTable.LoadEntry(7353, 365740, 94);

    public static string LoadString7354() => StringTable.Cache[7354] ?? StringTable.LoadEntry(7354, 365834, 46);

    /// <summary>
    /// 365880 + 331 = 366211 is LoadString7356's start, and that method ends at 366211 + 335 =
    /// 366546.
    /// </summary>
    public static string LoadString7355() => StringTable.Cache[7355] ?? StringTable.LoadEntry(7355, 365880, 331);

    public static string LoadString7356() => StringTable.Cache[7356] ?? StringTable.LoadEntry(7356, 366211, 335);

    public static string LoadString7357() => StringTable.Cache[7357] ?? StringTable.LoadEntry(7357, 366546, 10);

    public static string LoadString7358() => StringTable.Cache[7358] ?? StringTable.LoadEntry(7358, 366556, 12);

    public static string LoadString7359() => StringTable.Cache[7359] ?? StringTable.LoadEntry(7359, 366568, 12);

    /// <summary>
    /// 366580 + 67 = 366647, where LoadString7361 starts.
    /// </summary>
    public static string LoadString7360() => StringTable.Cache[7360] ?? StringTable.LoadEntry(7360, 366580, 67);

    public static string LoadString7361() => StringTable.Cache[7361] ?? StringTable.LoadEntry(7361, 366647, 49);

    /// <summary>
    /// 366696 + 95 = 366791, the start of LoadString7363.
    /// </summary>
    public static string LoadString7362() => StringTable.Cache[7362] ?? StringTable.LoadEntry(7362, 366696, 95);

    public static string LoadString7363() => StringTable.Cache[7363] ?? StringTable.LoadEntry(7363, 366791, 45);

    /// <summary>
    /// Two neighbours with nearly equal third numbers: 366836 + 374 = 367210 here, and
    /// LoadString7365 adds 372 to reach 367582.
    /// </summary>
    public static string LoadString7364() => StringTable.Cache[7364] ?? StringTable.LoadEntry(7364, 366836, 374);

    public static string LoadString7365() => StringTable.Cache[7365] ?? StringTable.LoadEntry(7365, 367210, 372);

    public static string LoadString7366() => StringTable.Cache[7366] ?? StringTable.LoadEntry(7366, 367582, 62);

    public static string LoadString7367() => StringTable.Cache[7367] ?? StringTable.LoadEntry(7367, 367644, 9);

    /// <summary>
    /// 367653 + 30 = 367683, where LoadString7369 starts.
    /// </summary>
    public static string LoadString7368() => StringTable.Cache[7368] ?? StringTable.LoadEntry(7368, 367653, 30);

    public static string LoadString7369() => StringTable.Cache[7369] ?? StringTable.LoadEntry(7369, 367683, 10);

    public static string LoadString7370() => StringTable.Cache[7370] ?? StringTable.LoadEntry(7370, 367693, 7);

    public static string LoadString7371() => StringTable.Cache[7371] ?? StringTable.LoadEntry(7371, 367700, 9);

    public static string LoadString7372() => StringTable.Cache[7372] ?? StringTable.LoadEntry(7372, 367709, 12);

    public static string LoadString7373() => StringTable.Cache[7373] ?? StringTable.LoadEntry(7373, 367721, 11);

    public static string LoadString7374() => StringTable.Cache[7374] ?? StringTable.LoadEntry(7374, 367732, 16);

    public static string LoadString7375() => StringTable.Cache[7375] ?? StringTable.LoadEntry(7375, 367748, 13);

    public static string LoadString7376() => StringTable.Cache[7376] ?? StringTable.LoadEntry(7376, 367761, 18);

    public static string LoadString7377() => StringTable.Cache[7377] ?? StringTable.LoadEntry(7377, 367779, 14);

    public static string LoadString7378() => StringTable.Cache[7378] ?? StringTable.LoadEntry(7378, 367793, 15);

    public static string LoadString7379() => StringTable.Cache[7379] ?? StringTable.LoadEntry(7379, 367808, 8);

    /// <summary>
    /// 367816 + 17 = 367833, the second number of LoadString7381.
    /// </summary>
    public static string LoadString7380() => StringTable.Cache[7380] ?? StringTable.LoadEntry(7380, 367816, 17);

    public static string LoadString7381() => StringTable.Cache[7381] ?? StringTable.LoadEntry(7381, 367833, 20);

    public static string LoadString7382() => StringTable.Cache[7382] ?? StringTable.LoadEntry(7382, 367853, 13);

    public static string LoadString7383() => StringTable.Cache[7383] ?? StringTable.LoadEntry(7383, 367866, 16);

    public static string LoadString7384() => StringTable.Cache[7384] ?? StringTable.LoadEntry(7384, 367882, 18);

    public static string LoadString7385() => StringTable.Cache[7385] ?? StringTable.LoadEntry(7385, 367900, 16);

    public static string LoadString7386() => StringTable.Cache[7386] ?? StringTable.LoadEntry(7386, 367916, 40);

    /// <summary>
    /// Largest third number in this file: 367956 + 2536 = 370492, the second number of
    /// LoadString7388; this entry takes the same null check as every other one.
    /// </summary>
    public static string LoadString7387() => StringTable.Cache[7387] ?? StringTable.LoadEntry(7387, 367956, 2536);

    public static string LoadString7388() => StringTable.Cache[7388] ?? StringTable.LoadEntry(7388, 370492, 11);

    public static string LoadString7389() => StringTable.Cache[7389] ?? StringTable.LoadEntry(7389, 370503, 45);

    /// <summary>
    /// 370548 + 42 = 370590, where LoadString7391 starts.
    /// </summary>
    public static string LoadString7390() => StringTable.Cache[7390] ?? StringTable.LoadEntry(7390, 370548, 42);

    public static string LoadString7391() => StringTable.Cache[7391] ?? StringTable.LoadEntry(7391, 370590, 5);

    public static string LoadString7392() => StringTable.Cache[7392] ?? StringTable.LoadEntry(7392, 370595, 39);

    public static string LoadString7393() => StringTable.Cache[7393] ?? StringTable.LoadEntry(7393, 370634, 57);

    public static string LoadString7394() => StringTable.Cache[7394] ?? StringTable.LoadEntry(7394, 370691, 32);

    /// <summary>
    /// 370723 + 214 = 370937; LoadString7396 then adds 246 to reach 371183, where LoadString7397
    /// starts.
    /// </summary>
    public static string LoadString7395() => StringTable.Cache[7395] ?? StringTable.LoadEntry(7395, 370723, 214);

    public static string LoadString7396() => StringTable.Cache[7396] ?? StringTable.LoadEntry(7396, 370937, 246);

    public static string LoadString7397() => StringTable.Cache[7397] ?? StringTable.LoadEntry(7397, 371183, 50);

    public static string LoadString7398() => StringTable.Cache[7398] ?? StringTable.LoadEntry(7398, 371233, 15);

    public static string LoadString7399() => StringTable.Cache[7399] ?? StringTable.LoadEntry(7399, 371248, 19);

    public static string LoadString7400() => StringTable.Cache[7400] ?? StringTable.LoadEntry(7400, 371267, 11);

    /// <summary>
    /// 371278 + 275 = 371553, the start of LoadString7402.
    /// </summary>
    public static string LoadString7401() => StringTable.Cache[7401] ?? StringTable.LoadEntry(7401, 371278, 275);

    public static string LoadString7402() => StringTable.Cache[7402] ?? StringTable.LoadEntry(7402, 371553, 10);

    public static string LoadString7403() => StringTable.Cache[7403] ?? StringTable.LoadEntry(7403, 371563, 29);

    public static string LoadString7404() => StringTable.Cache[7404] ?? StringTable.LoadEntry(7404, 371592, 37);

    /// <summary>
    /// 371629 + 152 = 371781, the start of LoadString7406.
    /// </summary>
    public static string LoadString7405() => StringTable.Cache[7405] ?? StringTable.LoadEntry(7405, 371629, 152);

    /// <summary>
    /// From this method up to LoadString7448, every third number lies between 4 and 22.
    /// </summary>
    public static string LoadString7406() => StringTable.Cache[7406] ?? StringTable.LoadEntry(7406, 371781, 10);

    public static string LoadString7407() => StringTable.Cache[7407] ?? StringTable.LoadEntry(7407, 371791, 14);

    public static string LoadString7408() => StringTable.Cache[7408] ?? StringTable.LoadEntry(7408, 371805, 9);

    public static string LoadString7409() => StringTable.Cache[7409] ?? StringTable.LoadEntry(7409, 371814, 9);

    /// <summary>
    /// 371823 + 5 = 371828, where LoadString7411 starts.
    /// </summary>
    public static string LoadString7410() => StringTable.Cache[7410] ?? StringTable.LoadEntry(7410, 371823, 5);

    public static string LoadString7411() => StringTable.Cache[7411] ?? StringTable.LoadEntry(7411, 371828, 8);

    public static string LoadString7412() => StringTable.Cache[7412] ?? StringTable.LoadEntry(7412, 371836, 8);

    public static string LoadString7413() => StringTable.Cache[7413] ?? StringTable.LoadEntry(7413, 371844, 22);

    public static string LoadString7414() => StringTable.Cache[7414] ?? StringTable.LoadEntry(7414, 371866, 11);

    public static string LoadString7415() => StringTable.Cache[7415] ?? StringTable.LoadEntry(7415, 371877, 7);

    public static string LoadString7416() => StringTable.Cache[7416] ?? StringTable.LoadEntry(7416, 371884, 11);

    public static string LoadString7417() => StringTable.Cache[7417] ?? StringTable.LoadEntry(7417, 371895, 9);

    public static string LoadString7418() => StringTable.Cache[7418] ?? StringTable.LoadEntry(7418, 371904, 15);

    public static string LoadString7419() => StringTable.Cache[7419] ?? StringTable.LoadEntry(7419, 371919, 12);

    public static string LoadString7420() => StringTable.Cache[7420] ?? StringTable.LoadEntry(7420, 371931, 13);

    /// <summary>
    /// Each method passes its id twice, once to Cache and once to LoadEntry; a copied line must get
    /// both changed along with the method name.
    /// </summary>
    public static string LoadString7421() => StringTable.Cache[7421] ?? StringTable.LoadEntry(7421, 371944, 6);

    public static string LoadString7422() => StringTable.Cache[7422] ?? StringTable.LoadEntry(7422, 371950, 7);

    public static string LoadString7423() => StringTable.Cache[7423] ?? StringTable.LoadEntry(7423, 371957, 10);

    public static string LoadString7424() => StringTable.Cache[7424] ?? StringTable.LoadEntry(7424, 371967, 7);

    public static string LoadString7425() => StringTable.Cache[7425] ?? StringTable.LoadEntry(7425, 371974, 10);

    public static string LoadString7426() => StringTable.Cache[7426] ?? StringTable.LoadEntry(7426, 371984, 10);

    public static string LoadString7427() => StringTable.Cache[7427] ?? StringTable.LoadEntry(7427, 371994, 7);

    public static string LoadString7428() => StringTable.Cache[7428] ?? StringTable.LoadEntry(7428, 372001, 10);

    /// <summary>
    /// 372011 + 16 = 372027, the second number of LoadString7430.
    /// </summary>
    public static string LoadString7429() => StringTable.Cache[7429] ?? StringTable.LoadEntry(7429, 372011, 16);

    public static string LoadString7430() => StringTable.Cache[7430] ?? StringTable.LoadEntry(7430, 372027, 9);

    public static string LoadString7431() => StringTable.Cache[7431] ?? StringTable.LoadEntry(7431, 372036, 11);

    public static string LoadString7432() => StringTable.Cache[7432] ?? StringTable.LoadEntry(7432, 372047, 10);

    public static string LoadString7433() => StringTable.Cache[7433] ?? StringTable.LoadEntry(7433, 372057, 9);

    public static string LoadString7434() => StringTable.Cache[7434] ?? StringTable.LoadEntry(7434, 372066, 11);

    public static string LoadString7435() => StringTable.Cache[7435] ?? StringTable.LoadEntry(7435, 372077, 9);

    /// <summary>
    /// 372086 + 6 = 372092; LoadString7437 then adds 5 to reach 372097.
    /// </summary>
    public static string LoadString7436() => StringTable.Cache[7436] ?? StringTable.LoadEntry(7436, 372086, 6);

    public static string LoadString7437() => StringTable.Cache[7437] ?? StringTable.LoadEntry(7437, 372092, 5);

    public static string LoadString7438() => StringTable.Cache[7438] ?? StringTable.LoadEntry(7438, 372097, 12);

    public static string LoadString7439() => StringTable.Cache[7439] ?? StringTable.LoadEntry(7439, 372109, 22);

    public static string LoadString7440() => StringTable.Cache[7440] ?? StringTable.LoadEntry(7440, 372131, 9);

    public static string LoadString7441() => StringTable.Cache[7441] ?? StringTable.LoadEntry(7441, 372140, 17);

    public static string LoadString7442() => StringTable.Cache[7442] ?? StringTable.LoadEntry(7442, 372157, 7);

    public static string LoadString7443() => StringTable.Cache[7443] ?? StringTable.LoadEntry(7443, 372164, 6);

    public static string LoadString7444() => StringTable.Cache[7444] ?? StringTable.LoadEntry(7444, 372170, 6);

    public static string LoadString7445() => StringTable.Cache[7445] ?? StringTable.LoadEntry(7445, 372176, 8);

    public static string LoadString7446() => StringTable.Cache[7446] ?? StringTable.LoadEntry(7446, 372184, 7);

    /// <summary>
    /// 372191 + 4 = 372195, the start of LoadString7448, which adds 20.
    /// </summary>
    public static string LoadString7447() => StringTable.Cache[7447] ?? StringTable.LoadEntry(7447, 372191, 4);

    public static string LoadString7448() => StringTable.Cache[7448] ?? StringTable.LoadEntry(7448, 372195, 20);

    public static string LoadString7449() => StringTable.Cache[7449] ?? StringTable.LoadEntry(7449, 372215, 30);

    /// <summary>
    /// 372245 + 19 = 372264, where LoadString7451 starts.
    /// </summary>
    public static string LoadString7450() => StringTable.Cache[7450] ?? StringTable.LoadEntry(7450, 372245, 19);

    public static string LoadString7451() => StringTable.Cache[7451] ?? StringTable.LoadEntry(7451, 372264, 22);

    public static string LoadString7452() => StringTable.Cache[7452] ?? StringTable.LoadEntry(7452, 372286, 7);

    public static string LoadString7453() => StringTable.Cache[7453] ?? StringTable.LoadEntry(7453, 372293, 5);

    public static string LoadString7454() => StringTable.Cache[7454] ?? StringTable.LoadEntry(7454, 372298, 18);

    public static string LoadString7455() => StringTable.Cache[7455] ?? StringTable.LoadEntry(7455, 372316, 14);

    public static string LoadString7456() => StringTable.Cache[7456] ?? StringTable.LoadEntry(7456, 372330, 7);

    public static string LoadString7457() => StringTable.Cache[7457] ?? StringTable.LoadEntry(7457, 372337, 4);

    /// <summary>
    /// 372341 + 3 = 372344, the start of LoadString7459.
    /// </summary>
    public static string LoadString7458() => StringTable.Cache[7458] ?? StringTable.LoadEntry(7458, 372341, 3);

    public static string LoadString7459() => StringTable.Cache[7459] ?? StringTable.LoadEntry(7459, 372344, 4);

    public static string LoadString7460() => StringTable.Cache[7460] ?? StringTable.LoadEntry(7460, 372348, 7);

    public static string LoadString7461() => StringTable.Cache[7461] ?? StringTable.LoadEntry(7461, 372355, 8);

    public static string LoadString7462() => StringTable.Cache[7462] ?? StringTable.LoadEntry(7462, 372363, 8);

    public static string LoadString7463() => StringTable.Cache[7463] ?? StringTable.LoadEntry(7463, 372371, 11);

    public static string LoadString7464() => StringTable.Cache[7464] ?? StringTable.LoadEntry(7464, 372382, 17);

    public static string LoadString7465() => StringTable.Cache[7465] ?? StringTable.LoadEntry(7465, 372399, 15);

    /// <summary>
    /// After a run of small third numbers, 372414 + 295 = 372709 is the start of LoadString7467.
    /// </summary>
    public static string LoadString7466() => StringTable.Cache[7466] ?? StringTable.LoadEntry(7466, 372414, 295);

    public static string LoadString7467() => StringTable.Cache[7467] ?? StringTable.LoadEntry(7467, 372709, 85);

    public static string LoadString7468() => StringTable.Cache[7468] ?? StringTable.LoadEntry(7468, 372794, 58);

    public static string LoadString7469() => StringTable.Cache[7469] ?? StringTable.LoadEntry(7469, 372852, 12);

    public static string LoadString7470() => StringTable.Cache[7470] ?? StringTable.LoadEntry(7470, 372864, 49);

    /// <summary>
    /// 372913 + 44 = 372957, where LoadString7472 starts.
    /// </summary>
    public static string LoadString7471() => StringTable.Cache[7471] ?? StringTable.LoadEntry(7471, 372913, 44);

    public static string LoadString7472() => StringTable.Cache[7472] ?? StringTable.LoadEntry(7472, 372957, 16);

    public static string LoadString7473() => StringTable.Cache[7473] ?? StringTable.LoadEntry(7473, 372973, 11);

    public static string LoadString7474() => StringTable.Cache[7474] ?? StringTable.LoadEntry(7474, 372984, 17);

    public static string LoadString7475() => StringTable.Cache[7475] ?? StringTable.LoadEntry(7475, 373001, 37);

    /// <summary>
    /// 373038 + 239 = 373277 for LoadString7477, which adds 84 to reach 373361.
    /// </summary>
    public static string LoadString7476() => StringTable.Cache[7476] ?? StringTable.LoadEntry(7476, 373038, 239);

    public static string LoadString7477() => StringTable.Cache[7477] ?? StringTable.LoadEntry(7477, 373277, 84);

    public static string LoadString7478() => StringTable.Cache[7478] ?? StringTable.LoadEntry(7478, 373361, 9);

    /// <summary>
    /// 373370 + 252 = 373622, the start of LoadString7480.
    /// </summary>
    public static string LoadString7479() => StringTable.Cache[7479] ?? StringTable.LoadEntry(7479, 373370, 252);

    public static string LoadString7480() => StringTable.Cache[7480] ?? StringTable.LoadEntry(7480, 373622, 45);

    public static string LoadString7481() => StringTable.Cache[7481] ?? StringTable.LoadEntry(7481, 373667, 95);

    /// <summary>
    /// 373762 + 187 = 373949, where LoadString7483 starts.
    /// </summary>
    public static string LoadString7482() => StringTable.Cache[7482] ?? StringTable.LoadEntry(7482, 373762, 187);

    public static string LoadString7483() => StringTable.Cache[7483] ?? StringTable.LoadEntry(7483, 373949, 22);

    public static string LoadString7484() => StringTable.Cache[7484] ?? StringTable.LoadEntry(7484, 373971, 24);

    public static string LoadString7485() => StringTable.Cache[7485] ?? StringTable.LoadEntry(7485, 373995, 4);

    /// <summary>
    /// 373999 + 23 = 374022, the second number of LoadString7487.
    /// </summary>
    public static string LoadString7486() => StringTable.Cache[7486] ?? StringTable.LoadEntry(7486, 373999, 23);

    public static string LoadString7487() => StringTable.Cache[7487] ?? StringTable.LoadEntry(7487, 374022, 19);

    public static string LoadString7488() => StringTable.Cache[7488] ?? StringTable.LoadEntry(7488, 374041, 45);

    /// <summary>
    /// 374086 + 19 = 374105, where LoadString7490 starts.
    /// </summary>
    public static string LoadString7489() => StringTable.Cache[7489] ?? StringTable.LoadEntry(7489, 374086, 19);

    public static string LoadString7490() => StringTable.Cache[7490] ?? StringTable.LoadEntry(7490, 374105, 17);

    public static string LoadString7491() => StringTable.Cache[7491] ?? StringTable.LoadEntry(7491, 374122, 17);

    public static string LoadString7492() => StringTable.Cache[7492] ?? StringTable.LoadEntry(7492, 374139, 31);

    public static string LoadString7493() => StringTable.Cache[7493] ?? StringTable.LoadEntry(7493, 374170, 28);

    /// <summary>
    /// 374198 + 882 = 375080, the start of LoadString7495; after 2536 and 1259, this 882 and
    /// LoadString7497's 885 are the largest third numbers here.
    /// </summary>
    public static string LoadString7494() => StringTable.Cache[7494] ?? StringTable.LoadEntry(7494, 374198, 882);

    public static string LoadString7495() => StringTable.Cache[7495] ?? StringTable.LoadEntry(7495, 375080, 10);

    public static string LoadString7496() => StringTable.Cache[7496] ?? StringTable.LoadEntry(7496, 375090, 61);

    /// <summary>
    /// 375151 + 885 = 376036, the start of LoadString7498.
    /// </summary>
    public static string LoadString7497() => StringTable.Cache[7497] ?? StringTable.LoadEntry(7497, 375151, 885);

    public static string LoadString7498() => StringTable.Cache[7498] ?? StringTable.LoadEntry(7498, 376036, 18);

    /// <summary>
    /// 376054 + 118 = 376172, where LoadString7500 starts.
    /// </summary>
    public static string LoadString7499() => StringTable.Cache[7499] ?? StringTable.LoadEntry(7499, 376054, 118);

    public static string LoadString7500() => StringTable.Cache[7500] ?? StringTable.LoadEntry(7500, 376172, 7);

    public static string LoadString7501() => StringTable.Cache[7501] ?? StringTable.LoadEntry(7501, 376179, 14);

    /// <summary>
    /// 376193 + 8 = 376201, the second number of LoadString7503.
    /// </summary>
    public static string LoadString7502() => StringTable.Cache[7502] ?? StringTable.LoadEntry(7502, 376193, 8);

    public static string LoadString7503() => StringTable.Cache[7503] ?? StringTable.LoadEntry(7503, 376201, 16);

    public static string LoadString7504() => StringTable.Cache[7504] ?? StringTable.LoadEntry(7504, 376217, 17);

    public static string LoadString7505() => StringTable.Cache[7505] ?? StringTable.LoadEntry(7505, 376234, 18);

    /// <summary>
    /// 376252 + 69 = 376321, where LoadString7507 starts.
    /// </summary>
    public static string LoadString7506() => StringTable.Cache[7506] ?? StringTable.LoadEntry(7506, 376252, 69);

    public static string LoadString7507() => StringTable.Cache[7507] ?? StringTable.LoadEntry(7507, 376321, 7);

    /// <summary>
    /// 376328 + 145 = 376473, the start of LoadString7509.
    /// </summary>
    public static string LoadString7508() => StringTable.Cache[7508] ?? StringTable.LoadEntry(7508, 376328, 145);

    public static string LoadString7509() => StringTable.Cache[7509] ?? StringTable.LoadEntry(7509, 376473, 30);

    /// <summary>
    /// 376503 + 75 = 376578, where LoadString7511 starts.
    /// </summary>
    public static string LoadString7510() => StringTable.Cache[7510] ?? StringTable.LoadEntry(7510, 376503, 75);

    public static string LoadString7511() => StringTable.Cache[7511] ?? StringTable.LoadEntry(7511, 376578, 14);

    /// <summary>
    /// 376592 + 104 = 376696, the start of LoadString7513.
    /// </summary>
    public static string LoadString7512() => StringTable.Cache[7512] ?? StringTable.LoadEntry(7512, 376592, 104);

    public static string LoadString7513() => StringTable.Cache[7513] ?? StringTable.LoadEntry(7513, 376696, 43);

    public static string LoadString7514() => StringTable.Cache[7514] ?? StringTable.LoadEntry(7514, 376739, 88);

    /// <summary>
    /// 376827 + 4 = 376831; LoadString7516 then adds 8 to reach 376839.
    /// </summary>
    public static string LoadString7515() => StringTable.Cache[7515] ?? StringTable.LoadEntry(7515, 376827, 4);

    public static string LoadString7516() => StringTable.Cache[7516] ?? StringTable.LoadEntry(7516, 376831, 8);

    /// <summary>
    /// Last id in this file: 376839 + 4 = 376843 ends the chain, and no method here starts at that
    /// number.
    /// </summary>
    public static string LoadString7517() => StringTable.Cache[7517] ?? StringTable.LoadEntry(7517, 376839, 4);
  }
}
