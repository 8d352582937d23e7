/*
 * Serves a block of 414 strings, indexes 3430 through 3843, through one static accessor each.
 * Every accessor reads its slot in Cache, returns it when it is not null, and otherwise calls
 * DecodeAndCache with its own index plus two numbers that behave as a start and a count. Those
 * (start, count) pairs tile one unbroken region: each start equals the previous start plus the
 * previous count, from 93948 up to 113654. The accessors share only the Cache they read and the
 * DecodeAndCache they call, and hold no state of their own. Their results do not depend on the
 * order in which they are called, so any accessor may be called first.
 */
namespace App.Text
{
	internal partial class StringTable
	{
		/// <summary>
		/// The ?? operator reads Cache[3430] first and calls DecodeAndCache only when that read
		/// yields null, so once the slot holds a string the call costs a single indexed read. The
		/// accessor never writes Cache itself, so whether later calls skip decoding depends on
		/// DecodeAndCache storing into the slot. This first entry fixes the base of the run layout:
		/// it starts at 93948 with count 19, and 93948 + 19 = 93967 is exactly where the run of
		/// 3431 begins.
		/// </summary>
		public static string CachedString3430()         => Cache[3430] ?? DecodeAndCache(3430, 93948, 19);
		/// <summary>
		/// The index appears twice in every body: once as the Cache subscript and once as the first
		/// argument. The two must match, otherwise the slot this accessor checks is not the slot
		/// DecodeAndCache is told about, and the accessor could keep decoding or return another
		/// entry's string. Here 3431 starts at 93967 with count 77, and 93967 + 77 = 94044 gives
		/// the start used by 3432.
		/// </summary>
		public static string CachedString3431()         => Cache[3431] ?? DecodeAndCache(3431, 93967, 77);
		/// <summary>
		/// Cache is indexed with plain ints and its element is compared against null through ??, so
		/// it must accept every subscript from 3430 to 3843 and hold a reference or nullable
		/// element type. An index outside its range would fail on the read, before DecodeAndCache
		/// is ever reached. Run for 3432: 94044 + 27 = 94071.
		/// </summary>
		public static string CachedString3432()         => Cache[3432] ?? DecodeAndCache(3432, 94044, 27);
		/// <summary>
		/// Because the runs are packed end to end, changing the count of one entry means shifting
		/// the start of every later entry in the file by the same difference. For example, if this
		/// count of 6 (start 94071) became 8, 3434 would have to start at 94079 instead of 94077,
		/// and so on down to 3843. Leaving later starts unchanged would make neighbouring runs
		/// overlap or leave a gap.
		/// </summary>
		public static string CachedString3433()         => Cache[3433] ?? DecodeAndCache(3433, 94071, 6);
		/// <summary>
		/// The null check and the call are not guarded together. Two threads that both read null
		/// from Cache[3434] both call DecodeAndCache(3434, 94077, 6), and each returns whatever its
		/// own call produced. Once a non-null value is visible in the slot, later readers stop
		/// calling DecodeAndCache.
		/// </summary>
		public static string CachedString3434()         => Cache[3434] ?? DecodeAndCache(3434, 94077, 6);
		public static string CachedString3435()         => Cache[3435] ?? DecodeAndCache(3435, 94083, 7);
		public static string CachedString3436()         => Cache[3436] ?? DecodeAndCache(3436, 94090, 10);
		public static string CachedString3437()         => Cache[3437] ?? DecodeAndCache(3437, 94100, 9);
		public static string CachedString3438()         => Cache[3438] ?? DecodeAndCache(3438, 94109, 10);
		/// <summary>
		/// Worked step in the chain: 3438 ends at 94109 + 10 = 94119, which is the start here, and
		/// this count of 48 puts the next start at 94119 + 48 = 94167, the value 3440 uses.
		/// </summary>
		public static string CachedString3439()         => Cache[3439] ?? DecodeAndCache(3439, 94119, 48);
		public static string CachedString3440()         => Cache[3440] ?? DecodeAndCache(3440, 94167, 21);
		public static string CachedString3441()         => Cache[3441] ?? DecodeAndCache(3441, 94188, 22);
		public static string CachedString3442()         => Cache[3442] ?? DecodeAndCache(3442, 94210, 30);
		public static string CachedString3443()         => Cache[3443] ?? DecodeAndCache(3443, 94240, 12);
		public static string CachedString3444()         => Cache[3444] ?? DecodeAndCache(3444, 94252, 46);
		public static string CachedString3445()         => Cache[3445] ?? DecodeAndCache(3445, 94298, 9);
		/// <summary>
		/// Larger counts follow the same rule as small ones. 3446 starts at 94307, where 3445
		/// (94298 + 9) ends, and its count of 127 moves the next start to 94434.
		/// </summary>
		public static string CachedString3446()         => Cache[3446] ?? DecodeAndCache(3446, 94307, 127);
		public static string CachedString3447()         => Cache[3447] ?? DecodeAndCache(3447, 94434, 14);
		public static string CachedString3448()         => Cache[3448] ?? DecodeAndCache(3448, 94448, 27);
		public static string CachedString3449()         => Cache[3449] ?? DecodeAndCache(3449, 94475, 15);
		/// <summary>
		/// The count of 292 for 3450 is the largest among the first few dozen entries. Its run
		/// covers 94490 up to but not including 94782, which is where 3451 starts.
		/// </summary>
		public static string CachedString3450()         => Cache[3450] ?? DecodeAndCache(3450, 94490, 292);
		public static string CachedString3451()         => Cache[3451] ?? DecodeAndCache(3451, 94782, 8);
		public static string CachedString3452()         => Cache[3452] ?? DecodeAndCache(3452, 94790, 7);
		public static string CachedString3453()         => Cache[3453] ?? DecodeAndCache(3453, 94797, 43);
		public static string CachedString3454()         => Cache[3454] ?? DecodeAndCache(3454, 94840, 9);
		public static string CachedString3455()         => Cache[3455] ?? DecodeAndCache(3455, 94849, 7);
		public static string CachedString3456()         => Cache[3456] ?? DecodeAndCache(3456, 94856, 10);
		public static string CachedString3457()         => Cache[3457] ?? DecodeAndCache(3457, 94866, 14);
		/// <summary>
		/// Counts can be as small as 3. 3458 takes 94880 through 94882, and 3459 begins at 94883.
		/// Small runs still get their own slot and their own start, just like long ones.
		/// </summary>
		public static string CachedString3458()         => Cache[3458] ?? DecodeAndCache(3458, 94880, 3);
		public static string CachedString3459()         => Cache[3459] ?? DecodeAndCache(3459, 94883, 5);
		public static string CachedString3460()         => Cache[3460] ?? DecodeAndCache(3460, 94888, 8);
		public static string CachedString3461()         => Cache[3461] ?? DecodeAndCache(3461, 94896, 12);
		public static string CachedString3462()         => Cache[3462] ?? DecodeAndCache(3462, 94908, 5);
		public static string CachedString3463()         => Cache[3463] ?? DecodeAndCache(3463, 94913, 18);
		public static string CachedString3464()         => Cache[3464] ?? DecodeAndCache(3464, 94931, 23);
		public static string CachedString3465()         => Cache[3465] ?? DecodeAndCache(3465, 94954, 11);
		public static string CachedString3466()         => Cache[3466] ?? DecodeAndCache(3466, 94965, 10);
		/// <summary>
		/// 3467 spans 94975 + 132 = 95107. That is the first start past 95000 and the beginning of
		/// the run for 3468.
		/// </summary>
		public static string CachedString3467()         => Cache[3467] ?? DecodeAndCache(3467, 94975, 132);
		public static string CachedString3468()         => Cache[3468] ?? DecodeAndCache(3468, 95107, 18);
		public static string CachedString3469()         => Cache[3469] ?? DecodeAndCache(3469, 95125, 27);
		public static string CachedString3470()         => Cache[3470] ?? DecodeAndCache(3470, 95152, 18);
		public static string CachedString3471()         => Cache[3471] ?? DecodeAndCache(3471, 95170, 30);
		public static string CachedString3472()         => Cache[3472] ?? DecodeAndCache(3472, 95200, 3);
		public static string CachedString3473()         => Cache[3473] ?? DecodeAndCache(3473, 95203, 22);
		public static string CachedString3474()         => Cache[3474] ?? DecodeAndCache(3474, 95225, 38);
		public static string CachedString3475()         => Cache[3475] ?? DecodeAndCache(3475, 95263, 11);
		public static string CachedString3476()         => Cache[3476] ?? DecodeAndCache(3476, 95274, 16);
		public static string CachedString3477()         => Cache[3477] ?? DecodeAndCache(3477, 95290, 7);
		public static string CachedString3478()         => Cache[3478] ?? DecodeAndCache(3478, 95297, 26);
		public static string CachedString3479()         => Cache[3479] ?? DecodeAndCache(3479, 95323, 26);
		public static string CachedString3480()         => Cache[3480] ?? DecodeAndCache(3480, 95349, 24);
		public static string CachedString3481()         => Cache[3481] ?? DecodeAndCache(3481, 95373, 23);
		public static string CachedString3482()         => Cache[3482] ?? DecodeAndCache(3482, 95396, 7);
		public static string CachedString3483()         => Cache[3483] ?? DecodeAndCache(3483, 95403, 8);
		public static string CachedString3484()         => Cache[3484] ?? DecodeAndCache(3484, 95411, 6);
		public static string CachedString3485()         => Cache[3485] ?? DecodeAndCache(3485, 95417, 7);
		public static string CachedString3486()         => Cache[3486] ?? DecodeAndCache(3486, 95424, 9);
		/// <summary>
		/// 3487 has count 4 at 95433, so 3488 starts at 95437. That gap of 4 between consecutive
		/// starts is all a maintainer needs to confirm the pair is consistent.
		/// </summary>
		public static string CachedString3487()         => Cache[3487] ?? DecodeAndCache(3487, 95433, 4);
		public static string CachedString3488()         => Cache[3488] ?? DecodeAndCache(3488, 95437, 15);
		public static string CachedString3489()         => Cache[3489] ?? DecodeAndCache(3489, 95452, 45);
		public static string CachedString3490()         => Cache[3490] ?? DecodeAndCache(3490, 95497, 18);
		public static string CachedString3491()         => Cache[3491] ?? DecodeAndCache(3491, 95515, 16);
		public static string CachedString3492()         => Cache[3492] ?? DecodeAndCache(3492, 95531, 9);
		public static string CachedString3493()         => Cache[3493] ?? DecodeAndCache(3493, 95540, 10);
		public static string CachedString3494()         => Cache[3494] ?? DecodeAndCache(3494, 95550, 11);
		public static string CachedString3495()         => Cache[3495] ?? DecodeAndCache(3495, 95561, 4);
		public static string CachedString3496()         => Cache[3496] ?? DecodeAndCache(3496, 95565, 10);
		public static string CachedString3497()         => Cache[3497] ?? DecodeAndCache(3497, 95575, 3);
		public static string CachedString3498()         => Cache[3498] ?? DecodeAndCache(3498, 95578, 12);
		public static string CachedString3499()         => Cache[3499] ?? DecodeAndCache(3499, 95590, 9);
		public static string CachedString3500()         => Cache[3500] ?? DecodeAndCache(3500, 95599, 12);
		public static string CachedString3501()         => Cache[3501] ?? DecodeAndCache(3501, 95611, 4);
		public static string CachedString3502()         => Cache[3502] ?? DecodeAndCache(3502, 95615, 5);
		public static string CachedString3503()         => Cache[3503] ?? DecodeAndCache(3503, 95620, 10);
		public static string CachedString3504()         => Cache[3504] ?? DecodeAndCache(3504, 95630, 11);
		public static string CachedString3505()         => Cache[3505] ?? DecodeAndCache(3505, 95641, 8);
		public static string CachedString3506()         => Cache[3506] ?? DecodeAndCache(3506, 95649, 7);
		public static string CachedString3507()         => Cache[3507] ?? DecodeAndCache(3507, 95656, 11);
		public static string CachedString3508()         => Cache[3508] ?? DecodeAndCache(3508, 95667, 6);
		public static string CachedString3509()         => Cache[3509] ?? DecodeAndCache(3509, 95673, 45);
		public static string CachedString3510()         => Cache[3510] ?? DecodeAndCache(3510, 95718, 6);
		public static string CachedString3511()         => Cache[3511] ?? DecodeAndCache(3511, 95724, 11);
		public static string CachedString3512()         => Cache[3512] ?? DecodeAndCache(3512, 95735, 18);
		public static string CachedString3513()         => Cache[3513] ?? DecodeAndCache(3513, 95753, 8);
		public static string CachedString3514()         => Cache[3514] ?? DecodeAndCache(3514, 95761, 11);
		/// <summary>
		/// 3515 is the longest run near this point in the file. It starts at 95772 with count 61
		/// and ends where 3516 begins, at 95833.
		/// </summary>
		public static string CachedString3515()         => Cache[3515] ?? DecodeAndCache(3515, 95772, 61);
		public static string CachedString3516()         => Cache[3516] ?? DecodeAndCache(3516, 95833, 24);
		public static string CachedString3517()         => Cache[3517] ?? DecodeAndCache(3517, 95857, 7);
		public static string CachedString3518()         => Cache[3518] ?? DecodeAndCache(3518, 95864, 8);
		public static string CachedString3519()         => Cache[3519] ?? DecodeAndCache(3519, 95872, 11);
		public static string CachedString3520()         => Cache[3520] ?? DecodeAndCache(3520, 95883, 11);
		public static string CachedString3521()         => Cache[3521] ?? DecodeAndCache(3521, 95894, 7);
		public static string CachedString3522()         => Cache[3522] ?? DecodeAndCache(3522, 95901, 19);
		public static string CachedString3523()         => Cache[3523] ?? DecodeAndCache(3523, 95920, 7);
		public static string CachedString3524()         => Cache[3524] ?? DecodeAndCache(3524, 95927, 12);
		public static string CachedString3525()         => Cache[3525] ?? DecodeAndCache(3525, 95939, 5);
		public static string CachedString3526()         => Cache[3526] ?? DecodeAndCache(3526, 95944, 8);
		public static string CachedString3527()         => Cache[3527] ?? DecodeAndCache(3527, 95952, 5);
		public static string CachedString3528()         => Cache[3528] ?? DecodeAndCache(3528, 95957, 8);
		public static string CachedString3529()         => Cache[3529] ?? DecodeAndCache(3529, 95965, 7);
		public static string CachedString3530()         => Cache[3530] ?? DecodeAndCache(3530, 95972, 15);
		public static string CachedString3531()         => Cache[3531] ?? DecodeAndCache(3531, 95987, 20);
		public static string CachedString3532()         => Cache[3532] ?? DecodeAndCache(3532, 96007, 11);
		public static string CachedString3533()         => Cache[3533] ?? DecodeAndCache(3533, 96018, 10);
		public static string CachedString3534()         => Cache[3534] ?? DecodeAndCache(3534, 96028, 10);
		public static string CachedString3535()         => Cache[3535] ?? DecodeAndCache(3535, 96038, 23);
		/// <summary>
		/// The five entries 3536 to 3540 have near-identical short counts (3, 3, 3, 4, 3) and
		/// starts 96061, 96064, 96067, 96070 and 96074, ending at 96077 for 3541. Equal counts do
		/// not mean shared runs: each index reads a distinct stretch and fills a distinct Cache
		/// slot.
		/// </summary>
		public static string CachedString3536()         => Cache[3536] ?? DecodeAndCache(3536, 96061, 3);
		public static string CachedString3537()         => Cache[3537] ?? DecodeAndCache(3537, 96064, 3);
		public static string CachedString3538()         => Cache[3538] ?? DecodeAndCache(3538, 96067, 3);
		public static string CachedString3539()         => Cache[3539] ?? DecodeAndCache(3539, 96070, 4);
		public static string CachedString3540()         => Cache[3540] ?? DecodeAndCache(3540, 96074, 3);
		public static string CachedString3541()         => Cache[3541] ?? DecodeAndCache(3541, 96077, 12);
		public static string CachedString3542()         => Cache[3542] ?? DecodeAndCache(3542, 96089, 8);
		public static string CachedString3543()         => Cache[3543] ?? DecodeAndCache(3543, 96097, 10);
		public static string CachedString3544()         => Cache[3544] ?? DecodeAndCache(3544, 96107, 23);
		public static string CachedString3545()         => Cache[3545] ?? DecodeAndCache(3545, 96130, 11);
		public static string CachedString3546()         => Cache[3546] ?? DecodeAndCache(3546, 96141, 5);
		public static string CachedString3547()         => Cache[3547] ?? DecodeAndCache(3547, 96146, 11);
		public static string CachedString3548()         => Cache[3548] ?? DecodeAndCache(3548, 96157, 11);
		public static string CachedString3549()         => Cache[3549] ?? DecodeAndCache(3549, 96168, 34);
		public static string CachedString3550()         => Cache[3550] ?? DecodeAndCache(3550, 96202, 11);
		/// <summary>
		/// 3551 runs from 96213 with count 116 to 96329, the start of 3552. The large jump between
		/// neighbouring starts comes only from this count.
		/// </summary>
		public static string CachedString3551()         => Cache[3551] ?? DecodeAndCache(3551, 96213, 116);
		public static string CachedString3552()         => Cache[3552] ?? DecodeAndCache(3552, 96329, 15);
		public static string CachedString3553()         => Cache[3553] ?? DecodeAndCache(3553, 96344, 18);
		public static string CachedString3554()         => Cache[3554] ?? DecodeAndCache(3554, 96362, 9);
		public static string CachedString3555()         => Cache[3555] ?? DecodeAndCache(3555, 96371, 4);
		public static string CachedString3556()         => Cache[3556] ?? DecodeAndCache(3556, 96375, 17);
		public static string CachedString3557()         => Cache[3557] ?? DecodeAndCache(3557, 96392, 11);
		public static string CachedString3558()         => Cache[3558] ?? DecodeAndCache(3558, 96403, 11);
		public static string CachedString3559()         => Cache[3559] ?? DecodeAndCache(3559, 96414, 7);
		public static string CachedString3560()         => Cache[3560] ?? DecodeAndCache(3560, 96421, 39);
		/// <summary>
		/// 3561 covers 196 positions from 96460. The next start, 96656, is 96460 + 196.
		/// </summary>
		public static string CachedString3561()         => Cache[3561] ?? DecodeAndCache(3561, 96460, 196);
		public static string CachedString3562()         => Cache[3562] ?? DecodeAndCache(3562, 96656, 6);
		public static string CachedString3563()         => Cache[3563] ?? DecodeAndCache(3563, 96662, 53);
		public static string CachedString3564()         => Cache[3564] ?? DecodeAndCache(3564, 96715, 92);
		public static string CachedString3565()         => Cache[3565] ?? DecodeAndCache(3565, 96807, 21);
		public static string CachedString3566()         => Cache[3566] ?? DecodeAndCache(3566, 96828, 27);
		public static string CachedString3567()         => Cache[3567] ?? DecodeAndCache(3567, 96855, 10);
		public static string CachedString3568()         => Cache[3568] ?? DecodeAndCache(3568, 96865, 73);
		public static string CachedString3569()         => Cache[3569] ?? DecodeAndCache(3569, 96938, 15);
		public static string CachedString3570()         => Cache[3570] ?? DecodeAndCache(3570, 96953, 7);
		public static string CachedString3571()         => Cache[3571] ?? DecodeAndCache(3571, 96960, 13);
		public static string CachedString3572()         => Cache[3572] ?? DecodeAndCache(3572, 96973, 16);
		public static string CachedString3573()         => Cache[3573] ?? DecodeAndCache(3573, 96989, 17);
		public static string CachedString3574()         => Cache[3574] ?? DecodeAndCache(3574, 97006, 9);
		public static string CachedString3575()         => Cache[3575] ?? DecodeAndCache(3575, 97015, 55);
		public static string CachedString3576()         => Cache[3576] ?? DecodeAndCache(3576, 97070, 7);
		public static string CachedString3577()         => Cache[3577] ?? DecodeAndCache(3577, 97077, 10);
		public static string CachedString3578()         => Cache[3578] ?? DecodeAndCache(3578, 97087, 9);
		public static string CachedString3579()         => Cache[3579] ?? DecodeAndCache(3579, 97096, 6);
		public static string CachedString3580()         => Cache[3580] ?? DecodeAndCache(3580, 97102, 9);
		public static string CachedString3581()         => Cache[3581] ?? DecodeAndCache(3581, 97111, 10);
		public static string CachedString3582()         => Cache[3582] ?? DecodeAndCache(3582, 97121, 29);
		public static string CachedString3583()         => Cache[3583] ?? DecodeAndCache(3583, 97150, 10);
		public static string CachedString3584()         => Cache[3584] ?? DecodeAndCache(3584, 97160, 10);
		public static string CachedString3585()         => Cache[3585] ?? DecodeAndCache(3585, 97170, 11);
		public static string CachedString3586()         => Cache[3586] ?? DecodeAndCache(3586, 97181, 9);
		public static string CachedString3587()         => Cache[3587] ?? DecodeAndCache(3587, 97190, 10);
		public static string CachedString3588()         => Cache[3588] ?? DecodeAndCache(3588, 97200, 14);
		public static string CachedString3589()         => Cache[3589] ?? DecodeAndCache(3589, 97214, 59);
		public static string CachedString3590()         => Cache[3590] ?? DecodeAndCache(3590, 97273, 4);
		public static string CachedString3591()         => Cache[3591] ?? DecodeAndCache(3591, 97277, 8);
		public static string CachedString3592()         => Cache[3592] ?? DecodeAndCache(3592, 97285, 9);
		public static string CachedString3593()         => Cache[3593] ?? DecodeAndCache(3593, 97294, 20);
		public static string CachedString3594()         => Cache[3594] ?? DecodeAndCache(3594, 97314, 6);
		public static string CachedString3595()         => Cache[3595] ?? DecodeAndCache(3595, 97320, 9);
		public static string CachedString3596()         => Cache[3596] ?? DecodeAndCache(3596, 97329, 22);
		public static string CachedString3597()         => Cache[3597] ?? DecodeAndCache(3597, 97351, 17);
		public static string CachedString3598()         => Cache[3598] ?? DecodeAndCache(3598, 97368, 8);
		public static string CachedString3599()         => Cache[3599] ?? DecodeAndCache(3599, 97376, 20);
		public static string CachedString3600()         => Cache[3600] ?? DecodeAndCache(3600, 97396, 4);
		public static string CachedString3601()         => Cache[3601] ?? DecodeAndCache(3601, 97400, 24);
		public static string CachedString3602()         => Cache[3602] ?? DecodeAndCache(3602, 97424, 11);
		public static string CachedString3603()         => Cache[3603] ?? DecodeAndCache(3603, 97435, 4);
		public static string CachedString3604()         => Cache[3604] ?? DecodeAndCache(3604, 97439, 30);
		public static string CachedString3605()         => Cache[3605] ?? DecodeAndCache(3605, 97469, 14);
		public static string CachedString3606()         => Cache[3606] ?? DecodeAndCache(3606, 97483, 11);
		public static string CachedString3607()         => Cache[3607] ?? DecodeAndCache(3607, 97494, 50);
		public static string CachedString3608()         => Cache[3608] ?? DecodeAndCache(3608, 97544, 5);
		public static string CachedString3609()         => Cache[3609] ?? DecodeAndCache(3609, 97549, 116);
		public static string CachedString3610()         => Cache[3610] ?? DecodeAndCache(3610, 97665, 15);
		public static string CachedString3611()         => Cache[3611] ?? DecodeAndCache(3611, 97680, 12);
		public static string CachedString3612()         => Cache[3612] ?? DecodeAndCache(3612, 97692, 36);
		public static string CachedString3613()         => Cache[3613] ?? DecodeAndCache(3613, 97728, 12);
		public static string CachedString3614()         => Cache[3614] ?? DecodeAndCache(3614, 97740, 6);
		/// <summary>
		/// This is the smallest count in the file. The run for 3615 is the single position 97746,
		/// and 3616 starts right after it at 97747.
		/// </summary>
		public static string CachedString3615()         => Cache[3615] ?? DecodeAndCache(3615, 97746, 1);
		public static string CachedString3616()         => Cache[3616] ?? DecodeAndCache(3616, 97747, 20);
		public static string CachedString3617()         => Cache[3617] ?? DecodeAndCache(3617, 97767, 20);
		public static string CachedString3618()         => Cache[3618] ?? DecodeAndCache(3618, 97787, 12);
		public static string CachedString3619()         => Cache[3619] ?? DecodeAndCache(3619, 97799, 26);
		public static string CachedString3620()         => Cache[3620] ?? DecodeAndCache(3620, 97825, 10);
		public static string CachedString3621()         => Cache[3621] ?? DecodeAndCache(3621, 97835, 5);
		public static string CachedString3622()         => Cache[3622] ?? DecodeAndCache(3622, 97840, 30);
		public static string CachedString3623()         => Cache[3623] ?? DecodeAndCache(3623, 97870, 10);
		public static string CachedString3624()         => Cache[3624] ?? DecodeAndCache(3624, 97880, 40);
		public static string CachedString3625()         => Cache[3625] ?? DecodeAndCache(3625, 97920, 10);
		public static string CachedString3626()         => Cache[3626] ?? DecodeAndCache(3626, 97930, 9);
		public static string CachedString3627()         => Cache[3627] ?? DecodeAndCache(3627, 97939, 9);
		public static string CachedString3628()         => Cache[3628] ?? DecodeAndCache(3628, 97948, 11);
		public static string CachedString3629()         => Cache[3629] ?? DecodeAndCache(3629, 97959, 13);
		public static string CachedString3630()         => Cache[3630] ?? DecodeAndCache(3630, 97972, 3);
		public static string CachedString3631()         => Cache[3631] ?? DecodeAndCache(3631, 97975, 10);
		public static string CachedString3632()         => Cache[3632] ?? DecodeAndCache(3632, 97985, 11);
		public static string CachedString3633()         => Cache[3633] ?? DecodeAndCache(3633, 97996, 31);
		public static string CachedString3634()         => Cache[3634] ?? DecodeAndCache(3634, 98027, 57);
		public static string CachedString3635()         => Cache[3635] ?? DecodeAndCache(3635, 98084, 13);
		public static string CachedString3636()         => Cache[3636] ?? DecodeAndCache(3636, 98097, 8);
		/// <summary>
		/// Entries 3637 to 3641 each have count 4 and step through 98105, 98109, 98113, 98117 and
		/// 98121. 3642 then starts at 98125 with count 5. Each keeps its own start, so none of them
		/// can be merged or deduplicated without shifting every later start.
		/// </summary>
		public static string CachedString3637()         => Cache[3637] ?? DecodeAndCache(3637, 98105, 4);
		public static string CachedString3638()         => Cache[3638] ?? DecodeAndCache(3638, 98109, 4);
		public static string CachedString3639()         => Cache[3639] ?? DecodeAndCache(3639, 98113, 4);
		public static string CachedString3640()         => Cache[3640] ?? DecodeAndCache(3640, 98117, 4);
		public static string CachedString3641()         => Cache[3641] ?? DecodeAndCache(3641, 98121, 4);
		public static string CachedString3642()         => Cache[3642] ?? DecodeAndCache(3642, 98125, 5);
		public static string CachedString3643()         => Cache[3643] ?? DecodeAndCache(3643, 98130, 40);
		public static string CachedString3644()         => Cache[3644] ?? DecodeAndCache(3644, 98170, 25);
		public static string CachedString3645()         => Cache[3645] ?? DecodeAndCache(3645, 98195, 94);
		public static string CachedString3646()         => Cache[3646] ?? DecodeAndCache(3646, 98289, 23);
		public static string CachedString3647()         => Cache[3647] ?? DecodeAndCache(3647, 98312, 6);
		public static string CachedString3648()         => Cache[3648] ?? DecodeAndCache(3648, 98318, 3);
		public static string CachedString3649()         => Cache[3649] ?? DecodeAndCache(3649, 98321, 4);
		public static string CachedString3650()         => Cache[3650] ?? DecodeAndCache(3650, 98325, 6);
		public static string CachedString3651()         => Cache[3651] ?? DecodeAndCache(3651, 98331, 6);
		public static string CachedString3652()         => Cache[3652] ?? DecodeAndCache(3652, 98337, 8);
		public static string CachedString3653()         => Cache[3653] ?? DecodeAndCache(3653, 98345, 13);
		public static string CachedString3654()         => Cache[3654] ?? DecodeAndCache(3654, 98358, 11);
		public static string CachedString3655()         => Cache[3655] ?? DecodeAndCache(3655, 98369, 15);
		public static string CachedString3656()         => Cache[3656] ?? DecodeAndCache(3656, 98384, 11);
		public static string CachedString3657()         => Cache[3657] ?? DecodeAndCache(3657, 98395, 6);
		public static string CachedString3658()         => Cache[3658] ?? DecodeAndCache(3658, 98401, 13);
		public static string CachedString3659()         => Cache[3659] ?? DecodeAndCache(3659, 98414, 12);
		public static string CachedString3660()         => Cache[3660] ?? DecodeAndCache(3660, 98426, 11);
		public static string CachedString3661()         => Cache[3661] ?? DecodeAndCache(3661, 98437, 13);
		public static string CachedString3662()         => Cache[3662] ?? DecodeAndCache(3662, 98450, 12);
		public static string CachedString3663()         => Cache[3663] ?? DecodeAndCache(3663, 98462, 11);
		public static string CachedString3664()         => Cache[3664] ?? DecodeAndCache(3664, 98473, 6);
		public static string CachedString3665()         => Cache[3665] ?? DecodeAndCache(3665, 98479, 7);
		public static string CachedString3666()         => Cache[3666] ?? DecodeAndCache(3666, 98486, 19);
		public static string CachedString3667()         => Cache[3667] ?? DecodeAndCache(3667, 98505, 11);
		/// <summary>
		/// Entries 3668, 3669 and 3670 repeat the pattern of runs of 4, at 98516, 98520 and 98524.
		/// 3671 starts at 98528 and has a much longer count of 44.
		/// </summary>
		public static string CachedString3668()         => Cache[3668] ?? DecodeAndCache(3668, 98516, 4);
		public static string CachedString3669()         => Cache[3669] ?? DecodeAndCache(3669, 98520, 4);
		public static string CachedString3670()         => Cache[3670] ?? DecodeAndCache(3670, 98524, 4);
		public static string CachedString3671()         => Cache[3671] ?? DecodeAndCache(3671, 98528, 44);
		public static string CachedString3672()         => Cache[3672] ?? DecodeAndCache(3672, 98572, 41);
		public static string CachedString3673()         => Cache[3673] ?? DecodeAndCache(3673, 98613, 6);
		public static string CachedString3674()         => Cache[3674] ?? DecodeAndCache(3674, 98619, 7);
		public static string CachedString3675()         => Cache[3675] ?? DecodeAndCache(3675, 98626, 33);
		public static string CachedString3676()         => Cache[3676] ?? DecodeAndCache(3676, 98659, 5);
		public static string CachedString3677()         => Cache[3677] ?? DecodeAndCache(3677, 98664, 39);
		public static string CachedString3678()         => Cache[3678] ?? DecodeAndCache(3678, 98703, 35);
		public static string CachedString3679()         => Cache[3679] ?? DecodeAndCache(3679, 98738, 12);
		/// <summary>
		/// Entries 3680, 3681 and 3682 each have count 16, at 98750, 98766 and 98782, so 3683
		/// begins at 98798.
		/// </summary>
		public static string CachedString3680()         => Cache[3680] ?? DecodeAndCache(3680, 98750, 16);
		public static string CachedString3681()         => Cache[3681] ?? DecodeAndCache(3681, 98766, 16);
		public static string CachedString3682()         => Cache[3682] ?? DecodeAndCache(3682, 98782, 16);
		public static string CachedString3683()         => Cache[3683] ?? DecodeAndCache(3683, 98798, 33);
		public static string CachedString3684()         => Cache[3684] ?? DecodeAndCache(3684, 98831, 11);
		public static string CachedString3685()         => Cache[3685] ?? DecodeAndCache(3685, 98842, 22);
		public static string CachedString3686()         => Cache[3686] ?? DecodeAndCache(3686, 98864, 5);
		public static string CachedString3687()         => Cache[3687] ?? DecodeAndCache(3687, 98869, 24);
		public static string CachedString3688()         => Cache[3688] ?? DecodeAndCache(3688, 98893, 8);
		public static string CachedString3689()         => Cache[3689] ?? DecodeAndCache(3689, 98901, 5);
		public static string CachedString3690()         => Cache[3690] ?? DecodeAndCache(3690, 98906, 9);
		public static string CachedString3691()         => Cache[3691] ?? DecodeAndCache(3691, 98915, 19);
		public static string CachedString3692()         => Cache[3692] ?? DecodeAndCache(3692, 98934, 33);
		public static string CachedString3693()         => Cache[3693] ?? DecodeAndCache(3693, 98967, 24);
		public static string CachedString3694()         => Cache[3694] ?? DecodeAndCache(3694, 98991, 12);
		public static string CachedString3695()         => Cache[3695] ?? DecodeAndCache(3695, 99003, 8);
		public static string CachedString3696()         => Cache[3696] ?? DecodeAndCache(3696, 99011, 7);
		public static string CachedString3697()         => Cache[3697] ?? DecodeAndCache(3697, 99018, 4);
		public static string CachedString3698()         => Cache[3698] ?? DecodeAndCache(3698, 99022, 7);
		public static string CachedString3699()         => Cache[3699] ?? DecodeAndCache(3699, 99029, 8);
		public static string CachedString3700()         => Cache[3700] ?? DecodeAndCache(3700, 99037, 18);
		public static string CachedString3701()         => Cache[3701] ?? DecodeAndCache(3701, 99055, 11);
		/// <summary>
		/// 3702 has one of the largest counts here, 2270, from 99066. It pushes the next start to
		/// 101336, so any change to this count shifts the starts of the remaining 141 entries, 3703
		/// through 3843.
		/// </summary>
		public static string CachedString3702()         => Cache[3702] ?? DecodeAndCache(3702, 99066, 2270);
		public static string CachedString3703()         => Cache[3703] ?? DecodeAndCache(3703, 101336, 47);
		public static string CachedString3704()         => Cache[3704] ?? DecodeAndCache(3704, 101383, 9);
		public static string CachedString3705()         => Cache[3705] ?? DecodeAndCache(3705, 101392, 14);
		public static string CachedString3706()         => Cache[3706] ?? DecodeAndCache(3706, 101406, 9);
		public static string CachedString3707()         => Cache[3707] ?? DecodeAndCache(3707, 101415, 15);
		/// <summary>
		/// 3708 (count 348 from 101430) and 3709 (count 1912 from 101778) are back to back.
		/// Together they advance the start from 101430 to 103690.
		/// </summary>
		public static string CachedString3708()         => Cache[3708] ?? DecodeAndCache(3708, 101430, 348);
		public static string CachedString3709()         => Cache[3709] ?? DecodeAndCache(3709, 101778, 1912);
		public static string CachedString3710()         => Cache[3710] ?? DecodeAndCache(3710, 103690, 17);
		public static string CachedString3711()         => Cache[3711] ?? DecodeAndCache(3711, 103707, 53);
		public static string CachedString3712()         => Cache[3712] ?? DecodeAndCache(3712, 103760, 70);
		/// <summary>
		/// 3713 starts at 103830 with count 232 and ends at 104062, the start of 3714. The counts
		/// around it swing between single digits and hundreds with no effect on how the accessor
		/// works.
		/// </summary>
		public static string CachedString3713()         => Cache[3713] ?? DecodeAndCache(3713, 103830, 232);
		public static string CachedString3714()         => Cache[3714] ?? DecodeAndCache(3714, 104062, 21);
		public static string CachedString3715()         => Cache[3715] ?? DecodeAndCache(3715, 104083, 7);
		public static string CachedString3716()         => Cache[3716] ?? DecodeAndCache(3716, 104090, 45);
		public static string CachedString3717()         => Cache[3717] ?? DecodeAndCache(3717, 104135, 257);
		public static string CachedString3718()         => Cache[3718] ?? DecodeAndCache(3718, 104392, 11);
		public static string CachedString3719()         => Cache[3719] ?? DecodeAndCache(3719, 104403, 93);
		public static string CachedString3720()         => Cache[3720] ?? DecodeAndCache(3720, 104496, 23);
		public static string CachedString3721()         => Cache[3721] ?? DecodeAndCache(3721, 104519, 117);
		public static string CachedString3722()         => Cache[3722] ?? DecodeAndCache(3722, 104636, 96);
		public static string CachedString3723()         => Cache[3723] ?? DecodeAndCache(3723, 104732, 13);
		public static string CachedString3724()         => Cache[3724] ?? DecodeAndCache(3724, 104745, 3);
		public static string CachedString3725()         => Cache[3725] ?? DecodeAndCache(3725, 104748, 20);
		public static string CachedString3726()         => Cache[3726] ?? DecodeAndCache(3726, 104768, 234);
		public static string CachedString3727()         => Cache[3727] ?? DecodeAndCache(3727, 105002, 95);
		/// <summary>
		/// The largest count in the file, 2617, belongs to 3728 at 105097. It ends at 107714, which
		/// is where 3729 starts.
		/// </summary>
		public static string CachedString3728()         => Cache[3728] ?? DecodeAndCache(3728, 105097, 2617);
		public static string CachedString3729()         => Cache[3729] ?? DecodeAndCache(3729, 107714, 9);
		public static string CachedString3730()         => Cache[3730] ?? DecodeAndCache(3730, 107723, 10);
		public static string CachedString3731()         => Cache[3731] ?? DecodeAndCache(3731, 107733, 7);
		public static string CachedString3732()         => Cache[3732] ?? DecodeAndCache(3732, 107740, 11);
		public static string CachedString3733()         => Cache[3733] ?? DecodeAndCache(3733, 107751, 12);
		public static string CachedString3734()         => Cache[3734] ?? DecodeAndCache(3734, 107763, 12);
		public static string CachedString3735()         => Cache[3735] ?? DecodeAndCache(3735, 107775, 11);
		public static string CachedString3736()         => Cache[3736] ?? DecodeAndCache(3736, 107786, 16);
		public static string CachedString3737()         => Cache[3737] ?? DecodeAndCache(3737, 107802, 13);
		public static string CachedString3738()         => Cache[3738] ?? DecodeAndCache(3738, 107815, 18);
		public static string CachedString3739()         => Cache[3739] ?? DecodeAndCache(3739, 107833, 14);
		public static string CachedString3740()         => Cache[3740] ?? DecodeAndCache(3740, 107847, 15);
		public static string CachedString3741()         => Cache[3741] ?? DecodeAndCache(3741, 107862, 15);
		public static string CachedString3742()         => Cache[3742] ?? DecodeAndCache(3742, 107877, 10);
		public static string CachedString3743()         => Cache[3743] ?? DecodeAndCache(3743, 107887, 11);
		/// <summary>
		/// 3744 spans 809 positions from 107898 to 108707. The short entries that come right after
		/// it all start from that endpoint.
		/// </summary>
		public static string CachedString3744()         => Cache[3744] ?? DecodeAndCache(3744, 107898, 809);
		public static string CachedString3745()         => Cache[3745] ?? DecodeAndCache(3745, 108707, 101);
		public static string CachedString3746()         => Cache[3746] ?? DecodeAndCache(3746, 108808, 96);
		public static string CachedString3747()         => Cache[3747] ?? DecodeAndCache(3747, 108904, 31);
		public static string CachedString3748()         => Cache[3748] ?? DecodeAndCache(3748, 108935, 31);
		public static string CachedString3749()         => Cache[3749] ?? DecodeAndCache(3749, 108966, 49);
		/// <summary>
		/// 3750 has count 1723 from 109015, placing 3751 at 110738. After this entry the counts
		/// stay small until 3780.
		/// </summary>
		public static string CachedString3750()         => Cache[3750] ?? DecodeAndCache(3750, 109015, 1723);
		public static string CachedString3751()         => Cache[3751] ?? DecodeAndCache(3751, 110738, 10);
		public static string CachedString3752()         => Cache[3752] ?? DecodeAndCache(3752, 110748, 9);
		public static string CachedString3753()         => Cache[3753] ?? DecodeAndCache(3753, 110757, 13);
		public static string CachedString3754()         => Cache[3754] ?? DecodeAndCache(3754, 110770, 9);
		public static string CachedString3755()         => Cache[3755] ?? DecodeAndCache(3755, 110779, 11);
		public static string CachedString3756()         => Cache[3756] ?? DecodeAndCache(3756, 110790, 16);
		public static string CachedString3757()         => Cache[3757] ?? DecodeAndCache(3757, 110806, 8);
		public static string CachedString3758()         => Cache[3758] ?? DecodeAndCache(3758, 110814, 22);
		public static string CachedString3759()         => Cache[3759] ?? DecodeAndCache(3759, 110836, 20);
		public static string CachedString3760()         => Cache[3760] ?? DecodeAndCache(3760, 110856, 14);
		public static string CachedString3761()         => Cache[3761] ?? DecodeAndCache(3761, 110870, 11);
		public static string CachedString3762()         => Cache[3762] ?? DecodeAndCache(3762, 110881, 13);
		public static string CachedString3763()         => Cache[3763] ?? DecodeAndCache(3763, 110894, 10);
		public static string CachedString3764()         => Cache[3764] ?? DecodeAndCache(3764, 110904, 10);
		public static string CachedString3765()         => Cache[3765] ?? DecodeAndCache(3765, 110914, 9);
		public static string CachedString3766()         => Cache[3766] ?? DecodeAndCache(3766, 110923, 9);
		public static string CachedString3767()         => Cache[3767] ?? DecodeAndCache(3767, 110932, 9);
		public static string CachedString3768()         => Cache[3768] ?? DecodeAndCache(3768, 110941, 5);
		public static string CachedString3769()         => Cache[3769] ?? DecodeAndCache(3769, 110946, 7);
		public static string CachedString3770()         => Cache[3770] ?? DecodeAndCache(3770, 110953, 27);
		public static string CachedString3771()         => Cache[3771] ?? DecodeAndCache(3771, 110980, 8);
		public static string CachedString3772()         => Cache[3772] ?? DecodeAndCache(3772, 110988, 14);
		public static string CachedString3773()         => Cache[3773] ?? DecodeAndCache(3773, 111002, 12);
		public static string CachedString3774()         => Cache[3774] ?? DecodeAndCache(3774, 111014, 13);
		public static string CachedString3775()         => Cache[3775] ?? DecodeAndCache(3775, 111027, 18);
		public static string CachedString3776()         => Cache[3776] ?? DecodeAndCache(3776, 111045, 18);
		public static string CachedString3777()         => Cache[3777] ?? DecodeAndCache(3777, 111063, 19);
		public static string CachedString3778()         => Cache[3778] ?? DecodeAndCache(3778, 111082, 12);
		public static string CachedString3779()         => Cache[3779] ?? DecodeAndCache(3779, 111094, 13);
		/// <summary>
		/// 3780 begins at 111107 with count 145, so 3781 starts at 111252.
		/// </summary>
		public static string CachedString3780()         => Cache[3780] ?? DecodeAndCache(3780, 111107, 145);
		public static string CachedString3781()         => Cache[3781] ?? DecodeAndCache(3781, 111252, 41);
		public static string CachedString3782()         => Cache[3782] ?? DecodeAndCache(3782, 111293, 40);
		public static string CachedString3783()         => Cache[3783] ?? DecodeAndCache(3783, 111333, 42);
		public static string CachedString3784()         => Cache[3784] ?? DecodeAndCache(3784, 111375, 53);
		public static string CachedString3785()         => Cache[3785] ?? DecodeAndCache(3785, 111428, 16);
		public static string CachedString3786()         => Cache[3786] ?? DecodeAndCache(3786, 111444, 6);
		public static string CachedString3787()         => Cache[3787] ?? DecodeAndCache(3787, 111450, 40);
		public static string CachedString3788()         => Cache[3788] ?? DecodeAndCache(3788, 111490, 10);
		/// <summary>
		/// 3789 starts at 111500 with count 210 and ends at 111710, where 3790 begins.
		/// </summary>
		public static string CachedString3789()         => Cache[3789] ?? DecodeAndCache(3789, 111500, 210);
		public static string CachedString3790()         => Cache[3790] ?? DecodeAndCache(3790, 111710, 23);
		public static string CachedString3791()         => Cache[3791] ?? DecodeAndCache(3791, 111733, 13);
		public static string CachedString3792()         => Cache[3792] ?? DecodeAndCache(3792, 111746, 6);
		public static string CachedString3793()         => Cache[3793] ?? DecodeAndCache(3793, 111752, 16);
		public static string CachedString3794()         => Cache[3794] ?? DecodeAndCache(3794, 111768, 11);
		public static string CachedString3795()         => Cache[3795] ?? DecodeAndCache(3795, 111779, 15);
		public static string CachedString3796()         => Cache[3796] ?? DecodeAndCache(3796, 111794, 9);
		public static string CachedString3797()         => Cache[3797] ?? DecodeAndCache(3797, 111803, 9);
		/// <summary>
		/// Entries 3798 through 3805 all have count 11, at starts 111812, 111823, 111834, 111845,
		/// 111856, 111867, 111878 and 111889. 3806 begins at 111900. These are eight separate runs
		/// with eight separate Cache slots, even though their lengths match.
		/// </summary>
		public static string CachedString3798()         => Cache[3798] ?? DecodeAndCache(3798, 111812, 11);
		public static string CachedString3799()         => Cache[3799] ?? DecodeAndCache(3799, 111823, 11);
		public static string CachedString3800()         => Cache[3800] ?? DecodeAndCache(3800, 111834, 11);
		public static string CachedString3801()         => Cache[3801] ?? DecodeAndCache(3801, 111845, 11);
		public static string CachedString3802()         => Cache[3802] ?? DecodeAndCache(3802, 111856, 11);
		public static string CachedString3803()         => Cache[3803] ?? DecodeAndCache(3803, 111867, 11);
		public static string CachedString3804()         => Cache[3804] ?? DecodeAndCache(3804, 111878, 11);
		public static string CachedString3805()         => Cache[3805] ?? DecodeAndCache(3805, 111889, 11);
		public static string CachedString3806()         => Cache[3806] ?? DecodeAndCache(3806, 111900, 23);
		public static string CachedString3807()         => Cache[3807] ?? DecodeAndCache(3807, 111923, 53);
		public static string CachedString3808()         => Cache[3808] ?? DecodeAndCache(3808, 111976, 11);
		public static string CachedString3809()         => Cache[3809] ?? DecodeAndCache(3809, 111987, 26);
		public static string CachedString3810()         => Cache[3810] ?? DecodeAndCache(3810, 112013, 147);
		public static string CachedString3811()         => Cache[3811] ?? DecodeAndCache(3811, 112160, 56);
		public static string CachedString3812()         => Cache[3812] ?? DecodeAndCache(3812, 112216, 11);
		public static string CachedString3813()         => Cache[3813] ?? DecodeAndCache(3813, 112227, 3);
		public static string CachedString3814()         => Cache[3814] ?? DecodeAndCache(3814, 112230, 71);
		public static string CachedString3815()         => Cache[3815] ?? DecodeAndCache(3815, 112301, 22);
		public static string CachedString3816()         => Cache[3816] ?? DecodeAndCache(3816, 112323, 33);
		public static string CachedString3817()         => Cache[3817] ?? DecodeAndCache(3817, 112356, 34);
		public static string CachedString3818()         => Cache[3818] ?? DecodeAndCache(3818, 112390, 91);
		public static string CachedString3819()         => Cache[3819] ?? DecodeAndCache(3819, 112481, 43);
		public static string CachedString3820()         => Cache[3820] ?? DecodeAndCache(3820, 112524, 52);
		/// <summary>
		/// 3821 is the last run above 200 positions: 206 from 112576, ending at 112782.
		/// </summary>
		public static string CachedString3821()         => Cache[3821] ?? DecodeAndCache(3821, 112576, 206);
		public static string CachedString3822()         => Cache[3822] ?? DecodeAndCache(3822, 112782, 21);
		public static string CachedString3823()         => Cache[3823] ?? DecodeAndCache(3823, 112803, 10);
		public static string CachedString3824()         => Cache[3824] ?? DecodeAndCache(3824, 112813, 9);
		public static string CachedString3825()         => Cache[3825] ?? DecodeAndCache(3825, 112822, 23);
		/// <summary>
		/// From here the counts alternate between long and short: 139, 23, 139, 24, 141, 26, 143
		/// for 3826 through 3832. The starts are 112845, 112984, 113007, 113146, 113170, 113311 and
		/// 113337, and 3833 begins at 113480.
		/// </summary>
		public static string CachedString3826()         => Cache[3826] ?? DecodeAndCache(3826, 112845, 139);
		public static string CachedString3827()         => Cache[3827] ?? DecodeAndCache(3827, 112984, 23);
		public static string CachedString3828()         => Cache[3828] ?? DecodeAndCache(3828, 113007, 139);
		public static string CachedString3829()         => Cache[3829] ?? DecodeAndCache(3829, 113146, 24);
		public static string CachedString3830()         => Cache[3830] ?? DecodeAndCache(3830, 113170, 141);
		public static string CachedString3831()         => Cache[3831] ?? DecodeAndCache(3831, 113311, 26);
		public static string CachedString3832()         => Cache[3832] ?? DecodeAndCache(3832, 113337, 143);
		public static string CachedString3833()         => Cache[3833] ?? DecodeAndCache(3833, 113480, 47);
		public static string CachedString3834()         => Cache[3834] ?? DecodeAndCache(3834, 113527, 9);
		public static string CachedString3835()         => Cache[3835] ?? DecodeAndCache(3835, 113536, 13);
		public static string CachedString3836()         => Cache[3836] ?? DecodeAndCache(3836, 113549, 10);
		public static string CachedString3837()         => Cache[3837] ?? DecodeAndCache(3837, 113559, 13);
		public static string CachedString3838()         => Cache[3838] ?? DecodeAndCache(3838, 113572, 11);
		public static string CachedString3839()         => Cache[3839] ?? DecodeAndCache(3839, 113583, 16);
		public static string CachedString3840()         => Cache[3840] ?? DecodeAndCache(3840, 113599, 19);
		public static string CachedString3841()         => Cache[3841] ?? DecodeAndCache(3841, 113618, 13);
		public static string CachedString3842()         => Cache[3842] ?? DecodeAndCache(3842, 113631, 21);
		/// <summary>
		/// Last entry: start 113652 with count 2, so the region used by this file ends at 113654.
		/// Across all 414 entries the runs add up to 113654 − 93948 = 19706 positions with no gap
		/// or overlap. Any new entry appended after 3843 that keeps the same layout would start at
		/// 113654.
		/// </summary>
		public static string CachedString3843()         => Cache[3843] ?? DecodeAndCache(3843, 113652, 2);
	}
}
