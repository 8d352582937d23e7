/*
 * Supplies 417 parameterless static string getters, GetString3844 through GetString4260. Each
 * reads the shared static Cache at its own number and returns that entry when it is not null;
 * otherwise it returns whatever DecodeAndCache gives for that same number plus two further integer
 * literals. No getter calls another or takes a lock, and each relies only on Cache and
 * DecodeAndCache, so there is no required order of calls among them. The second and third literals
 * form one chain: each second literal equals the previous getter's second literal plus its third
 * literal. So GetString3844's 113654 plus 8 gives GetString3845's 113662, and the chain runs
 * without a break to GetString4260's 126403 plus 11, which is 126414. Across the range the third
 * literals add up to 12760, which is the gap between 113654 and 126414.
 */
namespace App.Text
{
    internal partial class StringTable
    {
        /// <summary>
        /// First getter in the range and the start of the chain: the second literal 113654 plus the
        /// third literal 8 gives 113662, which is GetString3845's second literal. The ?? operator
        /// calls DecodeAndCache only when Cache[3844] reads as null. A non-null entry is returned
        /// directly without that call, so once a non-null value is there, the method costs one
        /// indexed read.
        /// </summary>
        public static string GetString3844() => Cache[3844] ?? DecodeAndCache(3844, 113654, 8);

        /// <summary>
        /// The name, the Cache index and the first argument all carry 3845, and only the repeated
        /// literal ties them together. An edit to one must be made to all three, or the getter will
        /// check one Cache slot and pass a different number to DecodeAndCache. Chain check: 113662
        /// plus 11 is 113673, the next getter's second literal.
        /// </summary>
        public static string GetString3845() => Cache[3845] ?? DecodeAndCache(3845, 113662, 11);

        public static string GetString3846() => Cache[3846] ?? DecodeAndCache(3846, 113673, 4);

        public static string GetString3847() => Cache[3847] ?? DecodeAndCache(3847, 113677, 12);

        /// <summary>
        /// A third literal of 73 moves the chain from 113689 to 113762. Every later second literal
        /// builds on this sum. Changing 73 to 74 would keep the chain only if GetString3849 took
        /// 113763 and each later getter's second literal also rose by one, up to GetString4260's
        /// 126404.
        /// </summary>
        public static string GetString3848() => Cache[3848] ?? DecodeAndCache(3848, 113689, 73);

        public static string GetString3849() => Cache[3849] ?? DecodeAndCache(3849, 113762, 12);

        public static string GetString3850() => Cache[3850] ?? DecodeAndCache(3850, 113774, 12);

        public static string GetString3851() => Cache[3851] ?? DecodeAndCache(3851, 113786, 28);

        public static string GetString3852() => Cache[3852] ?? DecodeAndCache(3852, 113814, 40);

        public static string GetString3853() => Cache[3853] ?? DecodeAndCache(3853, 113854, 9);

        public static string GetString3854() => Cache[3854] ?? DecodeAndCache(3854, 113863, 9);

        public static string GetString3855() => Cache[3855] ?? DecodeAndCache(3855, 113872, 8);

        public static string GetString3856() => Cache[3856] ?? DecodeAndCache(3856, 113880, 42);

        public static string GetString3857() => Cache[3857] ?? DecodeAndCache(3857, 113922, 12);

        public static string GetString3858() => Cache[3858] ?? DecodeAndCache(3858, 113934, 22);

        public static string GetString3859() => Cache[3859] ?? DecodeAndCache(3859, 113956, 5);

        public static string GetString3860() => Cache[3860] ?? DecodeAndCache(3860, 113961, 18);

        public static string GetString3861() => Cache[3861] ?? DecodeAndCache(3861, 113979, 37);

        public static string GetString3862() => Cache[3862] ?? DecodeAndCache(3862, 114016, 11);

        public static string GetString3863() => Cache[3863] ?? DecodeAndCache(3863, 114027, 32);

        public static string GetString3864() => Cache[3864] ?? DecodeAndCache(3864, 114059, 52);

        public static string GetString3865() => Cache[3865] ?? DecodeAndCache(3865, 114111, 8);

        public static string GetString3866() => Cache[3866] ?? DecodeAndCache(3866, 114119, 10);

        public static string GetString3867() => Cache[3867] ?? DecodeAndCache(3867, 114129, 15);

        public static string GetString3868() => Cache[3868] ?? DecodeAndCache(3868, 114144, 10);

        public static string GetString3869() => Cache[3869] ?? DecodeAndCache(3869, 114154, 26);

        /// <summary>
        /// With 111, this is the first getter in the file whose third literal passes 100: 114180
        /// plus 111 is 114291, which GetString3871 passes as its second literal.
        /// </summary>
        public static string GetString3870() => Cache[3870] ?? DecodeAndCache(3870, 114180, 111);

        public static string GetString3871() => Cache[3871] ?? DecodeAndCache(3871, 114291, 11);

        public static string GetString3872() => Cache[3872] ?? DecodeAndCache(3872, 114302, 14);

        public static string GetString3873() => Cache[3873] ?? DecodeAndCache(3873, 114316, 4);

        public static string GetString3874() => Cache[3874] ?? DecodeAndCache(3874, 114320, 8);

        public static string GetString3875() => Cache[3875] ?? DecodeAndCache(3875, 114328, 7);

        public static string GetString3876() => Cache[3876] ?? DecodeAndCache(3876, 114335, 9);

        public static string GetString3877() => Cache[3877] ?? DecodeAndCache(3877, 114344, 13);

        public static string GetString3878() => Cache[3878] ?? DecodeAndCache(3878, 114357, 15);

        public static string GetString3879() => Cache[3879] ?? DecodeAndCache(3879, 114372, 5);

        public static string GetString3880() => Cache[3880] ?? DecodeAndCache(3880, 114377, 4);

        public static string GetString3881() => Cache[3881] ?? DecodeAndCache(3881, 114381, 6);

        public static string GetString3882() => Cache[3882] ?? DecodeAndCache(3882, 114387, 2);

        public static string GetString3883() => Cache[3883] ?? DecodeAndCache(3883, 114389, 10);

        public static string GetString3884() => Cache[3884] ?? DecodeAndCache(3884, 114399, 9);

        public static string GetString3885() => Cache[3885] ?? DecodeAndCache(3885, 114408, 6);

        public static string GetString3886() => Cache[3886] ?? DecodeAndCache(3886, 114414, 16);

        public static string GetString3887() => Cache[3887] ?? DecodeAndCache(3887, 114430, 5);

        /// <summary>
        /// A third literal of 70 carries the chain from 114435 to 114505, the second literal of
        /// GetString3889.
        /// </summary>
        public static string GetString3888() => Cache[3888] ?? DecodeAndCache(3888, 114435, 70);

        public static string GetString3889() => Cache[3889] ?? DecodeAndCache(3889, 114505, 17);

        public static string GetString3890() => Cache[3890] ?? DecodeAndCache(3890, 114522, 6);

        /// <summary>
        /// 136 is the largest third literal among GetString3844 through GetString3910. 114528 plus
        /// 136 gives 114664, the second literal of GetString3892, whose own 89 then carries the
        /// chain to 114753.
        /// </summary>
        public static string GetString3891() => Cache[3891] ?? DecodeAndCache(3891, 114528, 136);

        public static string GetString3892() => Cache[3892] ?? DecodeAndCache(3892, 114664, 89);

        public static string GetString3893() => Cache[3893] ?? DecodeAndCache(3893, 114753, 29);

        public static string GetString3894() => Cache[3894] ?? DecodeAndCache(3894, 114782, 29);

        public static string GetString3895() => Cache[3895] ?? DecodeAndCache(3895, 114811, 36);

        public static string GetString3896() => Cache[3896] ?? DecodeAndCache(3896, 114847, 29);

        public static string GetString3897() => Cache[3897] ?? DecodeAndCache(3897, 114876, 7);

        public static string GetString3898() => Cache[3898] ?? DecodeAndCache(3898, 114883, 27);

        public static string GetString3899() => Cache[3899] ?? DecodeAndCache(3899, 114910, 27);

        /// <summary>
        /// At GetString3900 the chain stands at 114937, and the 17 here brings it to 114954. From
        /// GetString3844's 113654 that is 1283 across the 56 getters 3844 through 3899, an average
        /// of just under 23 per getter.
        /// </summary>
        public static string GetString3900() => Cache[3900] ?? DecodeAndCache(3900, 114937, 17);

        public static string GetString3901() => Cache[3901] ?? DecodeAndCache(3901, 114954, 9);

        /// <summary>
        /// 63 takes the chain from 114963 to 115026, the second literal of GetString3903.
        /// </summary>
        public static string GetString3902() => Cache[3902] ?? DecodeAndCache(3902, 114963, 63);

        public static string GetString3903() => Cache[3903] ?? DecodeAndCache(3903, 115026, 24);

        public static string GetString3904() => Cache[3904] ?? DecodeAndCache(3904, 115050, 23);

        public static string GetString3905() => Cache[3905] ?? DecodeAndCache(3905, 115073, 10);

        public static string GetString3906() => Cache[3906] ?? DecodeAndCache(3906, 115083, 4);

        public static string GetString3907() => Cache[3907] ?? DecodeAndCache(3907, 115087, 9);

        public static string GetString3908() => Cache[3908] ?? DecodeAndCache(3908, 115096, 25);

        public static string GetString3909() => Cache[3909] ?? DecodeAndCache(3909, 115121, 8);

        public static string GetString3910() => Cache[3910] ?? DecodeAndCache(3910, 115129, 5);

        /// <summary>
        /// 123 takes the chain from 115134 to 115257. Every third literal in the file is at least
        /// 1, so the second literals strictly increase. No two getters pass the same second
        /// literal, even where their third literals repeat.
        /// </summary>
        public static string GetString3911() => Cache[3911] ?? DecodeAndCache(3911, 115134, 123);

        public static string GetString3912() => Cache[3912] ?? DecodeAndCache(3912, 115257, 10);

        public static string GetString3913() => Cache[3913] ?? DecodeAndCache(3913, 115267, 57);

        public static string GetString3914() => Cache[3914] ?? DecodeAndCache(3914, 115324, 6);

        public static string GetString3915() => Cache[3915] ?? DecodeAndCache(3915, 115330, 10);

        public static string GetString3916() => Cache[3916] ?? DecodeAndCache(3916, 115340, 49);

        public static string GetString3917() => Cache[3917] ?? DecodeAndCache(3917, 115389, 14);

        public static string GetString3918() => Cache[3918] ?? DecodeAndCache(3918, 115403, 20);

        public static string GetString3919() => Cache[3919] ?? DecodeAndCache(3919, 115423, 19);

        /// <summary>
        /// 108 here: 115442 plus 108 is 115550, the second literal of GetString3921.
        /// </summary>
        public static string GetString3920() => Cache[3920] ?? DecodeAndCache(3920, 115442, 108);

        public static string GetString3921() => Cache[3921] ?? DecodeAndCache(3921, 115550, 27);

        public static string GetString3922() => Cache[3922] ?? DecodeAndCache(3922, 115577, 12);

        public static string GetString3923() => Cache[3923] ?? DecodeAndCache(3923, 115589, 5);

        public static string GetString3924() => Cache[3924] ?? DecodeAndCache(3924, 115594, 20);

        public static string GetString3925() => Cache[3925] ?? DecodeAndCache(3925, 115614, 26);

        public static string GetString3926() => Cache[3926] ?? DecodeAndCache(3926, 115640, 18);

        public static string GetString3927() => Cache[3927] ?? DecodeAndCache(3927, 115658, 27);

        public static string GetString3928() => Cache[3928] ?? DecodeAndCache(3928, 115685, 29);

        public static string GetString3929() => Cache[3929] ?? DecodeAndCache(3929, 115714, 19);

        public static string GetString3930() => Cache[3930] ?? DecodeAndCache(3930, 115733, 4);

        public static string GetString3931() => Cache[3931] ?? DecodeAndCache(3931, 115737, 14);

        public static string GetString3932() => Cache[3932] ?? DecodeAndCache(3932, 115751, 14);

        public static string GetString3933() => Cache[3933] ?? DecodeAndCache(3933, 115765, 15);

        public static string GetString3934() => Cache[3934] ?? DecodeAndCache(3934, 115780, 10);

        public static string GetString3935() => Cache[3935] ?? DecodeAndCache(3935, 115790, 8);

        public static string GetString3936() => Cache[3936] ?? DecodeAndCache(3936, 115798, 9);

        public static string GetString3937() => Cache[3937] ?? DecodeAndCache(3937, 115807, 4);

        public static string GetString3938() => Cache[3938] ?? DecodeAndCache(3938, 115811, 4);

        public static string GetString3939() => Cache[3939] ?? DecodeAndCache(3939, 115815, 34);

        /// <summary>
        /// 92 carries the chain from 115849 to 115941. The three getters after it add 6, 4 and 4,
        /// reaching 115955 at GetString3944.
        /// </summary>
        public static string GetString3940() => Cache[3940] ?? DecodeAndCache(3940, 115849, 92);

        public static string GetString3941() => Cache[3941] ?? DecodeAndCache(3941, 115941, 6);

        public static string GetString3942() => Cache[3942] ?? DecodeAndCache(3942, 115947, 4);

        public static string GetString3943() => Cache[3943] ?? DecodeAndCache(3943, 115951, 4);

        public static string GetString3944() => Cache[3944] ?? DecodeAndCache(3944, 115955, 8);

        public static string GetString3945() => Cache[3945] ?? DecodeAndCache(3945, 115963, 8);

        public static string GetString3946() => Cache[3946] ?? DecodeAndCache(3946, 115971, 3);

        public static string GetString3947() => Cache[3947] ?? DecodeAndCache(3947, 115974, 3);

        public static string GetString3948() => Cache[3948] ?? DecodeAndCache(3948, 115977, 11);

        /// <summary>
        /// The smallest third literal in the file is 1, and it appears only here. 115988 plus 1
        /// gives 115989, so GetString3950's second literal is just one above this getter's.
        /// </summary>
        public static string GetString3949() => Cache[3949] ?? DecodeAndCache(3949, 115988, 1);

        public static string GetString3950() => Cache[3950] ?? DecodeAndCache(3950, 115989, 49);

        /// <summary>
        /// 117 takes the chain from 116038 to 116155, after GetString3950's 49 brought it from
        /// 115989 to 116038.
        /// </summary>
        public static string GetString3951() => Cache[3951] ?? DecodeAndCache(3951, 116038, 117);

        public static string GetString3952() => Cache[3952] ?? DecodeAndCache(3952, 116155, 14);

        public static string GetString3953() => Cache[3953] ?? DecodeAndCache(3953, 116169, 12);

        public static string GetString3954() => Cache[3954] ?? DecodeAndCache(3954, 116181, 9);

        public static string GetString3955() => Cache[3955] ?? DecodeAndCache(3955, 116190, 7);

        public static string GetString3956() => Cache[3956] ?? DecodeAndCache(3956, 116197, 11);

        public static string GetString3957() => Cache[3957] ?? DecodeAndCache(3957, 116208, 12);

        public static string GetString3958() => Cache[3958] ?? DecodeAndCache(3958, 116220, 11);

        public static string GetString3959() => Cache[3959] ?? DecodeAndCache(3959, 116231, 6);

        public static string GetString3960() => Cache[3960] ?? DecodeAndCache(3960, 116237, 10);

        public static string GetString3961() => Cache[3961] ?? DecodeAndCache(3961, 116247, 12);

        public static string GetString3962() => Cache[3962] ?? DecodeAndCache(3962, 116259, 15);

        public static string GetString3963() => Cache[3963] ?? DecodeAndCache(3963, 116274, 5);

        public static string GetString3964() => Cache[3964] ?? DecodeAndCache(3964, 116279, 3);

        public static string GetString3965() => Cache[3965] ?? DecodeAndCache(3965, 116282, 13);

        public static string GetString3966() => Cache[3966] ?? DecodeAndCache(3966, 116295, 12);

        public static string GetString3967() => Cache[3967] ?? DecodeAndCache(3967, 116307, 9);

        public static string GetString3968() => Cache[3968] ?? DecodeAndCache(3968, 116316, 11);

        public static string GetString3969() => Cache[3969] ?? DecodeAndCache(3969, 116327, 6);

        public static string GetString3970() => Cache[3970] ?? DecodeAndCache(3970, 116333, 4);

        public static string GetString3971() => Cache[3971] ?? DecodeAndCache(3971, 116337, 10);

        public static string GetString3972() => Cache[3972] ?? DecodeAndCache(3972, 116347, 18);

        public static string GetString3973() => Cache[3973] ?? DecodeAndCache(3973, 116365, 23);

        public static string GetString3974() => Cache[3974] ?? DecodeAndCache(3974, 116388, 11);

        public static string GetString3975() => Cache[3975] ?? DecodeAndCache(3975, 116399, 7);

        public static string GetString3976() => Cache[3976] ?? DecodeAndCache(3976, 116406, 8);

        public static string GetString3977() => Cache[3977] ?? DecodeAndCache(3977, 116414, 6);

        public static string GetString3978() => Cache[3978] ?? DecodeAndCache(3978, 116420, 19);

        /// <summary>
        /// 65 moves the chain from 116439 to 116504. The third literals that follow, 13, 20, 13 and
        /// 10, carry it to 116560 at GetString3984.
        /// </summary>
        public static string GetString3979() => Cache[3979] ?? DecodeAndCache(3979, 116439, 65);

        public static string GetString3980() => Cache[3980] ?? DecodeAndCache(3980, 116504, 13);

        public static string GetString3981() => Cache[3981] ?? DecodeAndCache(3981, 116517, 20);

        public static string GetString3982() => Cache[3982] ?? DecodeAndCache(3982, 116537, 13);

        public static string GetString3983() => Cache[3983] ?? DecodeAndCache(3983, 116550, 10);

        public static string GetString3984() => Cache[3984] ?? DecodeAndCache(3984, 116560, 11);

        public static string GetString3985() => Cache[3985] ?? DecodeAndCache(3985, 116571, 10);

        public static string GetString3986() => Cache[3986] ?? DecodeAndCache(3986, 116581, 8);

        public static string GetString3987() => Cache[3987] ?? DecodeAndCache(3987, 116589, 9);

        public static string GetString3988() => Cache[3988] ?? DecodeAndCache(3988, 116598, 10);

        public static string GetString3989() => Cache[3989] ?? DecodeAndCache(3989, 116608, 9);

        public static string GetString3990() => Cache[3990] ?? DecodeAndCache(3990, 116617, 6);

        public static string GetString3991() => Cache[3991] ?? DecodeAndCache(3991, 116623, 9);

        public static string GetString3992() => Cache[3992] ?? DecodeAndCache(3992, 116632, 11);

        public static string GetString3993() => Cache[3993] ?? DecodeAndCache(3993, 116643, 10);

        public static string GetString3994() => Cache[3994] ?? DecodeAndCache(3994, 116653, 16);

        public static string GetString3995() => Cache[3995] ?? DecodeAndCache(3995, 116669, 15);

        public static string GetString3996() => Cache[3996] ?? DecodeAndCache(3996, 116684, 17);

        public static string GetString3997() => Cache[3997] ?? DecodeAndCache(3997, 116701, 6);

        public static string GetString3998() => Cache[3998] ?? DecodeAndCache(3998, 116707, 11);

        public static string GetString3999() => Cache[3999] ?? DecodeAndCache(3999, 116718, 24);

        /// <summary>
        /// At GetString4000 the chain has reached 116742, so the 156 getters 3844 through 3999
        /// account for 3088 of the 12760 total. This getter's 32 brings it to 116774.
        /// </summary>
        public static string GetString4000() => Cache[4000] ?? DecodeAndCache(4000, 116742, 32);

        public static string GetString4001() => Cache[4001] ?? DecodeAndCache(4001, 116774, 26);

        public static string GetString4002() => Cache[4002] ?? DecodeAndCache(4002, 116800, 23);

        public static string GetString4003() => Cache[4003] ?? DecodeAndCache(4003, 116823, 5);

        public static string GetString4004() => Cache[4004] ?? DecodeAndCache(4004, 116828, 11);

        public static string GetString4005() => Cache[4005] ?? DecodeAndCache(4005, 116839, 18);

        public static string GetString4006() => Cache[4006] ?? DecodeAndCache(4006, 116857, 14);

        public static string GetString4007() => Cache[4007] ?? DecodeAndCache(4007, 116871, 24);

        public static string GetString4008() => Cache[4008] ?? DecodeAndCache(4008, 116895, 19);

        public static string GetString4009() => Cache[4009] ?? DecodeAndCache(4009, 116914, 9);

        /// <summary>
        /// 60 here, then GetString4011's 80, take the chain from 116923 to 116983 and on to 117063.
        /// </summary>
        public static string GetString4010() => Cache[4010] ?? DecodeAndCache(4010, 116923, 60);

        public static string GetString4011() => Cache[4011] ?? DecodeAndCache(4011, 116983, 80);

        public static string GetString4012() => Cache[4012] ?? DecodeAndCache(4012, 117063, 37);

        public static string GetString4013() => Cache[4013] ?? DecodeAndCache(4013, 117100, 39);

        public static string GetString4014() => Cache[4014] ?? DecodeAndCache(4014, 117139, 38);

        public static string GetString4015() => Cache[4015] ?? DecodeAndCache(4015, 117177, 30);

        public static string GetString4016() => Cache[4016] ?? DecodeAndCache(4016, 117207, 27);

        /// <summary>
        /// 204 is the first third literal above 200 in the file: 117234 plus 204 is 117438, the
        /// second literal of GetString4018.
        /// </summary>
        public static string GetString4017() => Cache[4017] ?? DecodeAndCache(4017, 117234, 204);

        public static string GetString4018() => Cache[4018] ?? DecodeAndCache(4018, 117438, 17);

        public static string GetString4019() => Cache[4019] ?? DecodeAndCache(4019, 117455, 23);

        public static string GetString4020() => Cache[4020] ?? DecodeAndCache(4020, 117478, 32);

        public static string GetString4021() => Cache[4021] ?? DecodeAndCache(4021, 117510, 19);

        public static string GetString4022() => Cache[4022] ?? DecodeAndCache(4022, 117529, 43);

        public static string GetString4023() => Cache[4023] ?? DecodeAndCache(4023, 117572, 19);

        /// <summary>
        /// 88 carries the chain from 117591 to 117679, and GetString4025's 49 then brings it to
        /// 117728.
        /// </summary>
        public static string GetString4024() => Cache[4024] ?? DecodeAndCache(4024, 117591, 88);

        public static string GetString4025() => Cache[4025] ?? DecodeAndCache(4025, 117679, 49);

        public static string GetString4026() => Cache[4026] ?? DecodeAndCache(4026, 117728, 22);

        public static string GetString4027() => Cache[4027] ?? DecodeAndCache(4027, 117750, 33);

        public static string GetString4028() => Cache[4028] ?? DecodeAndCache(4028, 117783, 20);

        /// <summary>
        /// 63 moves the chain from 117803 to 117866, the second literal of GetString4030.
        /// </summary>
        public static string GetString4029() => Cache[4029] ?? DecodeAndCache(4029, 117803, 63);

        public static string GetString4030() => Cache[4030] ?? DecodeAndCache(4030, 117866, 29);

        public static string GetString4031() => Cache[4031] ?? DecodeAndCache(4031, 117895, 12);

        public static string GetString4032() => Cache[4032] ?? DecodeAndCache(4032, 117907, 11);

        public static string GetString4033() => Cache[4033] ?? DecodeAndCache(4033, 117918, 17);

        public static string GetString4034() => Cache[4034] ?? DecodeAndCache(4034, 117935, 11);

        public static string GetString4035() => Cache[4035] ?? DecodeAndCache(4035, 117946, 12);

        public static string GetString4036() => Cache[4036] ?? DecodeAndCache(4036, 117958, 12);

        public static string GetString4037() => Cache[4037] ?? DecodeAndCache(4037, 117970, 17);

        public static string GetString4038() => Cache[4038] ?? DecodeAndCache(4038, 117987, 13);

        public static string GetString4039() => Cache[4039] ?? DecodeAndCache(4039, 118000, 15);

        public static string GetString4040() => Cache[4040] ?? DecodeAndCache(4040, 118015, 15);

        public static string GetString4041() => Cache[4041] ?? DecodeAndCache(4041, 118030, 9);

        public static string GetString4042() => Cache[4042] ?? DecodeAndCache(4042, 118039, 15);

        public static string GetString4043() => Cache[4043] ?? DecodeAndCache(4043, 118054, 9);

        public static string GetString4044() => Cache[4044] ?? DecodeAndCache(4044, 118063, 20);

        public static string GetString4045() => Cache[4045] ?? DecodeAndCache(4045, 118083, 14);

        public static string GetString4046() => Cache[4046] ?? DecodeAndCache(4046, 118097, 16);

        public static string GetString4047() => Cache[4047] ?? DecodeAndCache(4047, 118113, 10);

        public static string GetString4048() => Cache[4048] ?? DecodeAndCache(4048, 118123, 18);

        public static string GetString4049() => Cache[4049] ?? DecodeAndCache(4049, 118141, 12);

        /// <summary>
        /// At GetString4050 the chain stands at 118153, which is 4499 above its start after the 206
        /// getters 3844 through 4049. The 9 here brings it to 118162.
        /// </summary>
        public static string GetString4050() => Cache[4050] ?? DecodeAndCache(4050, 118153, 9);

        public static string GetString4051() => Cache[4051] ?? DecodeAndCache(4051, 118162, 10);

        public static string GetString4052() => Cache[4052] ?? DecodeAndCache(4052, 118172, 12);

        public static string GetString4053() => Cache[4053] ?? DecodeAndCache(4053, 118184, 7);

        public static string GetString4054() => Cache[4054] ?? DecodeAndCache(4054, 118191, 17);

        public static string GetString4055() => Cache[4055] ?? DecodeAndCache(4055, 118208, 13);

        public static string GetString4056() => Cache[4056] ?? DecodeAndCache(4056, 118221, 14);

        public static string GetString4057() => Cache[4057] ?? DecodeAndCache(4057, 118235, 10);

        public static string GetString4058() => Cache[4058] ?? DecodeAndCache(4058, 118245, 11);

        public static string GetString4059() => Cache[4059] ?? DecodeAndCache(4059, 118256, 9);

        public static string GetString4060() => Cache[4060] ?? DecodeAndCache(4060, 118265, 14);

        public static string GetString4061() => Cache[4061] ?? DecodeAndCache(4061, 118279, 13);

        public static string GetString4062() => Cache[4062] ?? DecodeAndCache(4062, 118292, 13);

        public static string GetString4063() => Cache[4063] ?? DecodeAndCache(4063, 118305, 12);

        public static string GetString4064() => Cache[4064] ?? DecodeAndCache(4064, 118317, 16);

        public static string GetString4065() => Cache[4065] ?? DecodeAndCache(4065, 118333, 7);

        public static string GetString4066() => Cache[4066] ?? DecodeAndCache(4066, 118340, 18);

        public static string GetString4067() => Cache[4067] ?? DecodeAndCache(4067, 118358, 18);

        public static string GetString4068() => Cache[4068] ?? DecodeAndCache(4068, 118376, 13);

        public static string GetString4069() => Cache[4069] ?? DecodeAndCache(4069, 118389, 31);

        public static string GetString4070() => Cache[4070] ?? DecodeAndCache(4070, 118420, 11);

        /// <summary>
        /// 636 is the third largest third literal in the file, after 1899 and 1155. 118431 plus 636
        /// gives 119067, which is exactly the second literal of GetString4072 on the next line.
        /// </summary>
        public static string GetString4071() => Cache[4071] ?? DecodeAndCache(4071, 118431, 636);

        /// <summary>
        /// 320 follows directly on 636: 119067 plus 320 is 119387, so these two getters together
        /// advance the chain by 956.
        /// </summary>
        public static string GetString4072() => Cache[4072] ?? DecodeAndCache(4072, 119067, 320);

        public static string GetString4073() => Cache[4073] ?? DecodeAndCache(4073, 119387, 17);

        public static string GetString4074() => Cache[4074] ?? DecodeAndCache(4074, 119404, 28);

        public static string GetString4075() => Cache[4075] ?? DecodeAndCache(4075, 119432, 26);

        public static string GetString4076() => Cache[4076] ?? DecodeAndCache(4076, 119458, 3);

        public static string GetString4077() => Cache[4077] ?? DecodeAndCache(4077, 119461, 30);

        public static string GetString4078() => Cache[4078] ?? DecodeAndCache(4078, 119491, 7);

        public static string GetString4079() => Cache[4079] ?? DecodeAndCache(4079, 119498, 74);

        public static string GetString4080() => Cache[4080] ?? DecodeAndCache(4080, 119572, 24);

        public static string GetString4081() => Cache[4081] ?? DecodeAndCache(4081, 119596, 21);

        public static string GetString4082() => Cache[4082] ?? DecodeAndCache(4082, 119617, 21);

        public static string GetString4083() => Cache[4083] ?? DecodeAndCache(4083, 119638, 18);

        /// <summary>
        /// 1899 is the largest third literal in the file and by itself almost 15 percent of the
        /// 12760 total. 119656 plus 1899 is 121555, the second literal of GetString4085.
        /// </summary>
        public static string GetString4084() => Cache[4084] ?? DecodeAndCache(4084, 119656, 1899);

        public static string GetString4085() => Cache[4085] ?? DecodeAndCache(4085, 121555, 21);

        public static string GetString4086() => Cache[4086] ?? DecodeAndCache(4086, 121576, 18);

        public static string GetString4087() => Cache[4087] ?? DecodeAndCache(4087, 121594, 3);

        public static string GetString4088() => Cache[4088] ?? DecodeAndCache(4088, 121597, 5);

        public static string GetString4089() => Cache[4089] ?? DecodeAndCache(4089, 121602, 5);

        public static string GetString4090() => Cache[4090] ?? DecodeAndCache(4090, 121607, 8);

        /// <summary>
        /// 94 carries the chain from 121615 to 121709. GetString4093's 110 and GetString4094's 355
        /// then take it on to 121845 and 122200.
        /// </summary>
        public static string GetString4091() => Cache[4091] ?? DecodeAndCache(4091, 121615, 94);

        public static string GetString4092() => Cache[4092] ?? DecodeAndCache(4092, 121709, 26);

        public static string GetString4093() => Cache[4093] ?? DecodeAndCache(4093, 121735, 110);

        /// <summary>
        /// 355 moves the chain from 121845 to 122200. The next three getters add only 2, 4 and 3,
        /// reaching 122209 at GetString4098.
        /// </summary>
        public static string GetString4094() => Cache[4094] ?? DecodeAndCache(4094, 121845, 355);

        public static string GetString4095() => Cache[4095] ?? DecodeAndCache(4095, 122200, 2);

        public static string GetString4096() => Cache[4096] ?? DecodeAndCache(4096, 122202, 4);

        public static string GetString4097() => Cache[4097] ?? DecodeAndCache(4097, 122206, 3);

        public static string GetString4098() => Cache[4098] ?? DecodeAndCache(4098, 122209, 12);

        public static string GetString4099() => Cache[4099] ?? DecodeAndCache(4099, 122221, 5);

        /// <summary>
        /// At GetString4100 the chain stands at 122226, which is 8572 above its start, and this
        /// getter's 12 brings it to 122238.
        /// </summary>
        public static string GetString4100() => Cache[4100] ?? DecodeAndCache(4100, 122226, 12);

        public static string GetString4101() => Cache[4101] ?? DecodeAndCache(4101, 122238, 7);

        public static string GetString4102() => Cache[4102] ?? DecodeAndCache(4102, 122245, 14);

        public static string GetString4103() => Cache[4103] ?? DecodeAndCache(4103, 122259, 25);

        public static string GetString4104() => Cache[4104] ?? DecodeAndCache(4104, 122284, 51);

        public static string GetString4105() => Cache[4105] ?? DecodeAndCache(4105, 122335, 16);

        public static string GetString4106() => Cache[4106] ?? DecodeAndCache(4106, 122351, 55);

        public static string GetString4107() => Cache[4107] ?? DecodeAndCache(4107, 122406, 9);

        public static string GetString4108() => Cache[4108] ?? DecodeAndCache(4108, 122415, 26);

        public static string GetString4109() => Cache[4109] ?? DecodeAndCache(4109, 122441, 16);

        public static string GetString4110() => Cache[4110] ?? DecodeAndCache(4110, 122457, 27);

        public static string GetString4111() => Cache[4111] ?? DecodeAndCache(4111, 122484, 55);

        /// <summary>
        /// The third literal 55 here matches GetString4111's, yet the second literals differ
        /// because each is a running sum. The earlier getter has 122484 and this one has 122539:
        /// 122484 plus 55 is 122539, and 122539 plus 55 is 122594.
        /// </summary>
        public static string GetString4112() => Cache[4112] ?? DecodeAndCache(4112, 122539, 55);

        public static string GetString4113() => Cache[4113] ?? DecodeAndCache(4113, 122594, 24);

        public static string GetString4114() => Cache[4114] ?? DecodeAndCache(4114, 122618, 27);

        public static string GetString4115() => Cache[4115] ?? DecodeAndCache(4115, 122645, 21);

        public static string GetString4116() => Cache[4116] ?? DecodeAndCache(4116, 122666, 14);

        public static string GetString4117() => Cache[4117] ?? DecodeAndCache(4117, 122680, 9);

        public static string GetString4118() => Cache[4118] ?? DecodeAndCache(4118, 122689, 16);

        public static string GetString4119() => Cache[4119] ?? DecodeAndCache(4119, 122705, 10);

        public static string GetString4120() => Cache[4120] ?? DecodeAndCache(4120, 122715, 10);

        public static string GetString4121() => Cache[4121] ?? DecodeAndCache(4121, 122725, 14);

        public static string GetString4122() => Cache[4122] ?? DecodeAndCache(4122, 122739, 11);

        public static string GetString4123() => Cache[4123] ?? DecodeAndCache(4123, 122750, 8);

        public static string GetString4124() => Cache[4124] ?? DecodeAndCache(4124, 122758, 8);

        public static string GetString4125() => Cache[4125] ?? DecodeAndCache(4125, 122766, 9);

        public static string GetString4126() => Cache[4126] ?? DecodeAndCache(4126, 122775, 8);

        public static string GetString4127() => Cache[4127] ?? DecodeAndCache(4127, 122783, 8);

        public static string GetString4128() => Cache[4128] ?? DecodeAndCache(4128, 122791, 9);

        public static string GetString4129() => Cache[4129] ?? DecodeAndCache(4129, 122800, 6);

        /// <summary>
        /// 141 carries the chain from 122806 to 122947, the second literal of GetString4131.
        /// </summary>
        public static string GetString4130() => Cache[4130] ?? DecodeAndCache(4130, 122806, 141);

        public static string GetString4131() => Cache[4131] ?? DecodeAndCache(4131, 122947, 6);

        public static string GetString4132() => Cache[4132] ?? DecodeAndCache(4132, 122953, 82);

        /// <summary>
        /// A third literal of 2 appears here and at GetString4135 and GetString4137, alternating
        /// with 29 and 13. 123035 plus 2 is 123037, plus 29 is 123066, plus 2 is 123068, plus 13 is
        /// 123081, and plus 2 is 123083.
        /// </summary>
        public static string GetString4133() => Cache[4133] ?? DecodeAndCache(4133, 123035, 2);

        public static string GetString4134() => Cache[4134] ?? DecodeAndCache(4134, 123037, 29);

        public static string GetString4135() => Cache[4135] ?? DecodeAndCache(4135, 123066, 2);

        public static string GetString4136() => Cache[4136] ?? DecodeAndCache(4136, 123068, 13);

        public static string GetString4137() => Cache[4137] ?? DecodeAndCache(4137, 123081, 2);

        public static string GetString4138() => Cache[4138] ?? DecodeAndCache(4138, 123083, 18);

        public static string GetString4139() => Cache[4139] ?? DecodeAndCache(4139, 123101, 8);

        public static string GetString4140() => Cache[4140] ?? DecodeAndCache(4140, 123109, 10);

        public static string GetString4141() => Cache[4141] ?? DecodeAndCache(4141, 123119, 11);

        public static string GetString4142() => Cache[4142] ?? DecodeAndCache(4142, 123130, 6);

        public static string GetString4143() => Cache[4143] ?? DecodeAndCache(4143, 123136, 14);

        public static string GetString4144() => Cache[4144] ?? DecodeAndCache(4144, 123150, 11);

        public static string GetString4145() => Cache[4145] ?? DecodeAndCache(4145, 123161, 26);

        public static string GetString4146() => Cache[4146] ?? DecodeAndCache(4146, 123187, 8);

        public static string GetString4147() => Cache[4147] ?? DecodeAndCache(4147, 123195, 5);

        public static string GetString4148() => Cache[4148] ?? DecodeAndCache(4148, 123200, 3);

        public static string GetString4149() => Cache[4149] ?? DecodeAndCache(4149, 123203, 10);

        public static string GetString4150() => Cache[4150] ?? DecodeAndCache(4150, 123213, 13);

        public static string GetString4151() => Cache[4151] ?? DecodeAndCache(4151, 123226, 2);

        public static string GetString4152() => Cache[4152] ?? DecodeAndCache(4152, 123228, 4);

        public static string GetString4153() => Cache[4153] ?? DecodeAndCache(4153, 123232, 10);

        public static string GetString4154() => Cache[4154] ?? DecodeAndCache(4154, 123242, 9);

        public static string GetString4155() => Cache[4155] ?? DecodeAndCache(4155, 123251, 13);

        public static string GetString4156() => Cache[4156] ?? DecodeAndCache(4156, 123264, 7);

        public static string GetString4157() => Cache[4157] ?? DecodeAndCache(4157, 123271, 11);

        public static string GetString4158() => Cache[4158] ?? DecodeAndCache(4158, 123282, 16);

        public static string GetString4159() => Cache[4159] ?? DecodeAndCache(4159, 123298, 17);

        public static string GetString4160() => Cache[4160] ?? DecodeAndCache(4160, 123315, 14);

        public static string GetString4161() => Cache[4161] ?? DecodeAndCache(4161, 123329, 14);

        public static string GetString4162() => Cache[4162] ?? DecodeAndCache(4162, 123343, 8);

        public static string GetString4163() => Cache[4163] ?? DecodeAndCache(4163, 123351, 15);

        public static string GetString4164() => Cache[4164] ?? DecodeAndCache(4164, 123366, 10);

        public static string GetString4165() => Cache[4165] ?? DecodeAndCache(4165, 123376, 12);

        public static string GetString4166() => Cache[4166] ?? DecodeAndCache(4166, 123388, 13);

        public static string GetString4167() => Cache[4167] ?? DecodeAndCache(4167, 123401, 4);

        public static string GetString4168() => Cache[4168] ?? DecodeAndCache(4168, 123405, 16);

        public static string GetString4169() => Cache[4169] ?? DecodeAndCache(4169, 123421, 8);

        public static string GetString4170() => Cache[4170] ?? DecodeAndCache(4170, 123429, 20);

        public static string GetString4171() => Cache[4171] ?? DecodeAndCache(4171, 123449, 12);

        public static string GetString4172() => Cache[4172] ?? DecodeAndCache(4172, 123461, 11);

        public static string GetString4173() => Cache[4173] ?? DecodeAndCache(4173, 123472, 10);

        public static string GetString4174() => Cache[4174] ?? DecodeAndCache(4174, 123482, 19);

        public static string GetString4175() => Cache[4175] ?? DecodeAndCache(4175, 123501, 17);

        public static string GetString4176() => Cache[4176] ?? DecodeAndCache(4176, 123518, 21);

        public static string GetString4177() => Cache[4177] ?? DecodeAndCache(4177, 123539, 26);

        public static string GetString4178() => Cache[4178] ?? DecodeAndCache(4178, 123565, 8);

        public static string GetString4179() => Cache[4179] ?? DecodeAndCache(4179, 123573, 17);

        /// <summary>
        /// 244 takes the chain from 123590 to 123834, the second literal of GetString4181.
        /// </summary>
        public static string GetString4180() => Cache[4180] ?? DecodeAndCache(4180, 123590, 244);

        public static string GetString4181() => Cache[4181] ?? DecodeAndCache(4181, 123834, 29);

        public static string GetString4182() => Cache[4182] ?? DecodeAndCache(4182, 123863, 52);

        public static string GetString4183() => Cache[4183] ?? DecodeAndCache(4183, 123915, 27);

        public static string GetString4184() => Cache[4184] ?? DecodeAndCache(4184, 123942, 34);

        public static string GetString4185() => Cache[4185] ?? DecodeAndCache(4185, 123976, 19);

        public static string GetString4186() => Cache[4186] ?? DecodeAndCache(4186, 123995, 9);

        public static string GetString4187() => Cache[4187] ?? DecodeAndCache(4187, 124004, 8);

        public static string GetString4188() => Cache[4188] ?? DecodeAndCache(4188, 124012, 4);

        public static string GetString4189() => Cache[4189] ?? DecodeAndCache(4189, 124016, 8);

        public static string GetString4190() => Cache[4190] ?? DecodeAndCache(4190, 124024, 8);

        public static string GetString4191() => Cache[4191] ?? DecodeAndCache(4191, 124032, 9);

        public static string GetString4192() => Cache[4192] ?? DecodeAndCache(4192, 124041, 12);

        public static string GetString4193() => Cache[4193] ?? DecodeAndCache(4193, 124053, 3);

        public static string GetString4194() => Cache[4194] ?? DecodeAndCache(4194, 124056, 4);

        public static string GetString4195() => Cache[4195] ?? DecodeAndCache(4195, 124060, 18);

        public static string GetString4196() => Cache[4196] ?? DecodeAndCache(4196, 124078, 10);

        public static string GetString4197() => Cache[4197] ?? DecodeAndCache(4197, 124088, 6);

        public static string GetString4198() => Cache[4198] ?? DecodeAndCache(4198, 124094, 9);

        public static string GetString4199() => Cache[4199] ?? DecodeAndCache(4199, 124103, 13);

        /// <summary>
        /// At GetString4200 the chain reaches 124116, so the 356 getters 3844 through 4199 cover
        /// 10462 of the 12760 total. This getter's 23 brings it to 124139.
        /// </summary>
        public static string GetString4200() => Cache[4200] ?? DecodeAndCache(4200, 124116, 23);

        public static string GetString4201() => Cache[4201] ?? DecodeAndCache(4201, 124139, 16);

        public static string GetString4202() => Cache[4202] ?? DecodeAndCache(4202, 124155, 9);

        public static string GetString4203() => Cache[4203] ?? DecodeAndCache(4203, 124164, 81);

        /// <summary>
        /// 94 takes the chain from 124245 to 124339, right after GetString4203's 81 took it from
        /// 124164 to 124245.
        /// </summary>
        public static string GetString4204() => Cache[4204] ?? DecodeAndCache(4204, 124245, 94);

        public static string GetString4205() => Cache[4205] ?? DecodeAndCache(4205, 124339, 11);

        public static string GetString4206() => Cache[4206] ?? DecodeAndCache(4206, 124350, 34);

        public static string GetString4207() => Cache[4207] ?? DecodeAndCache(4207, 124384, 11);

        public static string GetString4208() => Cache[4208] ?? DecodeAndCache(4208, 124395, 33);

        public static string GetString4209() => Cache[4209] ?? DecodeAndCache(4209, 124428, 93);

        /// <summary>
        /// 1155 is the second largest third literal in the file: 124521 plus 1155 is 125676.
        /// GetString4211's 114 then carries the chain to 125790.
        /// </summary>
        public static string GetString4210() => Cache[4210] ?? DecodeAndCache(4210, 124521, 1155);

        public static string GetString4211() => Cache[4211] ?? DecodeAndCache(4211, 125676, 114);

        public static string GetString4212() => Cache[4212] ?? DecodeAndCache(4212, 125790, 12);

        public static string GetString4213() => Cache[4213] ?? DecodeAndCache(4213, 125802, 5);

        public static string GetString4214() => Cache[4214] ?? DecodeAndCache(4214, 125807, 35);

        public static string GetString4215() => Cache[4215] ?? DecodeAndCache(4215, 125842, 33);

        public static string GetString4216() => Cache[4216] ?? DecodeAndCache(4216, 125875, 8);

        public static string GetString4217() => Cache[4217] ?? DecodeAndCache(4217, 125883, 8);

        public static string GetString4218() => Cache[4218] ?? DecodeAndCache(4218, 125891, 15);

        public static string GetString4219() => Cache[4219] ?? DecodeAndCache(4219, 125906, 6);

        public static string GetString4220() => Cache[4220] ?? DecodeAndCache(4220, 125912, 14);

        public static string GetString4221() => Cache[4221] ?? DecodeAndCache(4221, 125926, 33);

        public static string GetString4222() => Cache[4222] ?? DecodeAndCache(4222, 125959, 16);

        public static string GetString4223() => Cache[4223] ?? DecodeAndCache(4223, 125975, 7);

        public static string GetString4224() => Cache[4224] ?? DecodeAndCache(4224, 125982, 8);

        public static string GetString4225() => Cache[4225] ?? DecodeAndCache(4225, 125990, 10);

        public static string GetString4226() => Cache[4226] ?? DecodeAndCache(4226, 126000, 11);

        public static string GetString4227() => Cache[4227] ?? DecodeAndCache(4227, 126011, 5);

        public static string GetString4228() => Cache[4228] ?? DecodeAndCache(4228, 126016, 11);

        public static string GetString4229() => Cache[4229] ?? DecodeAndCache(4229, 126027, 6);

        public static string GetString4230() => Cache[4230] ?? DecodeAndCache(4230, 126033, 6);

        public static string GetString4231() => Cache[4231] ?? DecodeAndCache(4231, 126039, 14);

        public static string GetString4232() => Cache[4232] ?? DecodeAndCache(4232, 126053, 8);

        public static string GetString4233() => Cache[4233] ?? DecodeAndCache(4233, 126061, 8);

        public static string GetString4234() => Cache[4234] ?? DecodeAndCache(4234, 126069, 7);

        public static string GetString4235() => Cache[4235] ?? DecodeAndCache(4235, 126076, 19);

        /// <summary>
        /// 45 carries the chain from 126095 to 126140. After it, every third literal lies between 7
        /// and 16 up to the end of the file.
        /// </summary>
        public static string GetString4236() => Cache[4236] ?? DecodeAndCache(4236, 126095, 45);

        public static string GetString4237() => Cache[4237] ?? DecodeAndCache(4237, 126140, 15);

        public static string GetString4238() => Cache[4238] ?? DecodeAndCache(4238, 126155, 16);

        public static string GetString4239() => Cache[4239] ?? DecodeAndCache(4239, 126171, 12);

        public static string GetString4240() => Cache[4240] ?? DecodeAndCache(4240, 126183, 12);

        public static string GetString4241() => Cache[4241] ?? DecodeAndCache(4241, 126195, 15);

        public static string GetString4242() => Cache[4242] ?? DecodeAndCache(4242, 126210, 8);

        public static string GetString4243() => Cache[4243] ?? DecodeAndCache(4243, 126218, 13);

        public static string GetString4244() => Cache[4244] ?? DecodeAndCache(4244, 126231, 9);

        public static string GetString4245() => Cache[4245] ?? DecodeAndCache(4245, 126240, 9);

        public static string GetString4246() => Cache[4246] ?? DecodeAndCache(4246, 126249, 14);

        public static string GetString4247() => Cache[4247] ?? DecodeAndCache(4247, 126263, 10);

        public static string GetString4248() => Cache[4248] ?? DecodeAndCache(4248, 126273, 13);

        public static string GetString4249() => Cache[4249] ?? DecodeAndCache(4249, 126286, 10);

        public static string GetString4250() => Cache[4250] ?? DecodeAndCache(4250, 126296, 7);

        public static string GetString4251() => Cache[4251] ?? DecodeAndCache(4251, 126303, 11);

        public static string GetString4252() => Cache[4252] ?? DecodeAndCache(4252, 126314, 11);

        public static string GetString4253() => Cache[4253] ?? DecodeAndCache(4253, 126325, 8);

        public static string GetString4254() => Cache[4254] ?? DecodeAndCache(4254, 126333, 12);

        public static string GetString4255() => Cache[4255] ?? DecodeAndCache(4255, 126345, 11);

        public static string GetString4256() => Cache[4256] ?? DecodeAndCache(4256, 126356, 14);

        public static string GetString4257() => Cache[4257] ?? DecodeAndCache(4257, 126370, 12);

        public static string GetString4258() => Cache[4258] ?? DecodeAndCache(4258, 126382, 10);

        public static string GetString4259() => Cache[4259] ?? DecodeAndCache(4259, 126392, 11);

        /// <summary>
        /// Last getter in the range and the end of the chain: 126403 plus 11 is 126414. A getter
        /// added after it would keep the chain by passing 126414 as its second literal, with its
        /// own number used alike in the name, the Cache index and the first argument.
        /// </summary>
        public static string GetString4260() => Cache[4260] ?? DecodeAndCache(4260, 126403, 11);
    }
}
