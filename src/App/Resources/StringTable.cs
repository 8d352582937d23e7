/*
 * Hands out strings by number, with one static accessor for each index from 4132 to 4533. Each
 * accessor reads Cache at its own index and returns that entry when it is not null. Only a null
 * entry leads to a call to LoadString with the same index, a start offset and a length. The
 * offsets climb with the index, and neighbouring spans meet end to start: 4132 starts at 127815
 * with length 39, and 4133 starts at 127854. No accessor here writes Cache, so whether a repeat
 * call skips LoadString depends on how Cache gets filled.
 */
namespace App.Resources
{
	internal partial class StringTable
	{
		/// <summary>
		/// The ?? operator evaluates its right side only when Cache[4132] is null. A filled slot
		/// therefore costs one lookup and LoadString is not reached. A null slot passes 4132,
		/// offset 127815 and length 39, a span ending at 127854, which is exactly where the next
		/// accessor begins.
		/// </summary>
		public static string CachedString4132()
		{
			// The Cache slot read and the first argument to LoadString are the same number, 4132,
			// as in every accessor checked here. If they were made to differ, a filled slot would
			// answer for a different entry than the one a null slot loads.
			return Cache[4132] ?? LoadString(4132, 127815, 39);
		}

		/// <summary>
		/// 4133 starts at 127854, which is 127815 + 39, the end of 4132's span. Its own length of
		/// 18 carries the next start to 127872. Changing one length without shifting every later
		/// offset would make spans overlap or leave gaps between them.
		/// </summary>
		public static string CachedString4133()
		{
			// Reading Cache and calling LoadString are separate steps with no lock in this method.
			// Two callers that both find Cache[4133] null each call LoadString(4133, 127854, 18).
			return Cache[4133] ?? LoadString(4133, 127854, 18);
		}

		/// <summary>
		/// The same arithmetic holds for 4134: 127872 + 13 = 127885, the offset that 4135 passes.
		/// </summary>
		public static string CachedString4134()
		{
			return Cache[4134] ?? LoadString(4134, 127872, 13);
		}

		public static string CachedString4135()
		{
			return Cache[4135] ?? LoadString(4135, 127885, 12);
		}

		public static string CachedString4136()
		{
			return Cache[4136] ?? LoadString(4136, 127897, 13);
		}

		/// <summary>
		/// 4137's length of 32 ends its span at 127942 (127910 + 32), where the much longer 4138
		/// entry begins.
		/// </summary>
		public static string CachedString4137()
		{
			return Cache[4137] ?? LoadString(4137, 127910, 32);
		}

		/// <summary>
		/// At 403, this is one of the larger spans early in the range: 127942 + 403 = 128345, so
		/// 4139 starts right after it. A null Cache[4138] sends the whole 403-length span through
		/// LoadString on that call.
		/// </summary>
		public static string CachedString4138()
		{
			return Cache[4138] ?? LoadString(4138, 127942, 403);
		}

		public static string CachedString4139()
		{
			return Cache[4139] ?? LoadString(4139, 128345, 12);
		}

		public static string CachedString4140()
		{
			return Cache[4140] ?? LoadString(4140, 128357, 33);
		}

		/// <summary>
		/// With length 752, 4141 covers 128390 up to 129142, the offset passed for 4142. The next
		/// two follow the same rule: 129142 + 353 = 129495 and 129495 + 5 = 129500.
		/// </summary>
		public static string CachedString4141()
		{
			return Cache[4141] ?? LoadString(4141, 128390, 752);
		}

		public static string CachedString4142()
		{
			return Cache[4142] ?? LoadString(4142, 129142, 353);
		}

		public static string CachedString4143()
		{
			return Cache[4143] ?? LoadString(4143, 129495, 5);
		}

		public static string CachedString4144()
		{
			return Cache[4144] ?? LoadString(4144, 129500, 31);
		}

		public static string CachedString4145()
		{
			return Cache[4145] ?? LoadString(4145, 129531, 9);
		}

		/// <summary>
		/// 129540 + 45 = 129585, which is the start that 4147 uses.
		/// </summary>
		public static string CachedString4146()
		{
			return Cache[4146] ?? LoadString(4146, 129540, 45);
		}

		/// <summary>
		/// 129585 + 72 = 129657, the start of 4148. Long and short spans interleave freely, so the
		/// size of a neighbour says nothing about an entry's own length.
		/// </summary>
		public static string CachedString4147()
		{
			return Cache[4147] ?? LoadString(4147, 129585, 72);
		}

		public static string CachedString4148()
		{
			return Cache[4148] ?? LoadString(4148, 129657, 29);
		}

		public static string CachedString4149()
		{
			return Cache[4149] ?? LoadString(4149, 129686, 14);
		}

		/// <summary>
		/// One of the short spans, length 6, at 129700. The next start is 129706 for 4151.
		/// </summary>
		public static string CachedString4150()
		{
			return Cache[4150] ?? LoadString(4150, 129700, 6);
		}

		public static string CachedString4151()
		{
			return Cache[4151] ?? LoadString(4151, 129706, 25);
		}

		public static string CachedString4152()
		{
			return Cache[4152] ?? LoadString(4152, 129731, 17);
		}

		public static string CachedString4153()
		{
			return Cache[4153] ?? LoadString(4153, 129748, 5);
		}

		public static string CachedString4154()
		{
			return Cache[4154] ?? LoadString(4154, 129753, 21);
		}

		/// <summary>
		/// 129774 + 19 = 129793 for 4156. 4156 then adds 6 to reach 129799 for 4157.
		/// </summary>
		public static string CachedString4155()
		{
			return Cache[4155] ?? LoadString(4155, 129774, 19);
		}

		public static string CachedString4156()
		{
			return Cache[4156] ?? LoadString(4156, 129793, 6);
		}

		public static string CachedString4157()
		{
			return Cache[4157] ?? LoadString(4157, 129799, 16);
		}

		public static string CachedString4158()
		{
			return Cache[4158] ?? LoadString(4158, 129815, 8);
		}

		public static string CachedString4159()
		{
			return Cache[4159] ?? LoadString(4159, 129823, 14);
		}

		public static string CachedString4160()
		{
			return Cache[4160] ?? LoadString(4160, 129837, 7);
		}

		public static string CachedString4161()
		{
			return Cache[4161] ?? LoadString(4161, 129844, 13);
		}

		public static string CachedString4162()
		{
			return Cache[4162] ?? LoadString(4162, 129857, 8);
		}

		public static string CachedString4163()
		{
			return Cache[4163] ?? LoadString(4163, 129865, 10);
		}

		public static string CachedString4164()
		{
			return Cache[4164] ?? LoadString(4164, 129875, 21);
		}

		public static string CachedString4165()
		{
			return Cache[4165] ?? LoadString(4165, 129896, 13);
		}

		public static string CachedString4166()
		{
			return Cache[4166] ?? LoadString(4166, 129909, 7);
		}

		public static string CachedString4167()
		{
			return Cache[4167] ?? LoadString(4167, 129916, 18);
		}

		/// <summary>
		/// 4168 has a span of only 4: 129934 + 4 = 129938, the offset of 4169.
		/// </summary>
		public static string CachedString4168()
		{
			return Cache[4168] ?? LoadString(4168, 129934, 4);
		}

		public static string CachedString4169()
		{
			return Cache[4169] ?? LoadString(4169, 129938, 15);
		}

		public static string CachedString4170()
		{
			return Cache[4170] ?? LoadString(4170, 129953, 7);
		}

		/// <summary>
		/// From 4171 through 4175 the spans alternate 16, 4, 16, 7, 16, and the offsets still
		/// chain: 129960 + 16 = 129976, + 4 = 129980, + 16 = 129996, + 7 = 130003, + 16 = 130019.
		/// </summary>
		public static string CachedString4171()
		{
			return Cache[4171] ?? LoadString(4171, 129960, 16);
		}

		public static string CachedString4172()
		{
			return Cache[4172] ?? LoadString(4172, 129976, 4);
		}

		public static string CachedString4173()
		{
			return Cache[4173] ?? LoadString(4173, 129980, 16);
		}

		public static string CachedString4174()
		{
			return Cache[4174] ?? LoadString(4174, 129996, 7);
		}

		public static string CachedString4175()
		{
			return Cache[4175] ?? LoadString(4175, 130003, 16);
		}

		/// <summary>
		/// 130019 + 10 = 130029, the start of 4177.
		/// </summary>
		public static string CachedString4176()
		{
			return Cache[4176] ?? LoadString(4176, 130019, 10);
		}

		public static string CachedString4177()
		{
			return Cache[4177] ?? LoadString(4177, 130029, 12);
		}

		public static string CachedString4178()
		{
			return Cache[4178] ?? LoadString(4178, 130041, 4);
		}

		public static string CachedString4179()
		{
			return Cache[4179] ?? LoadString(4179, 130045, 6);
		}

		public static string CachedString4180()
		{
			return Cache[4180] ?? LoadString(4180, 130051, 14);
		}

		public static string CachedString4181()
		{
			return Cache[4181] ?? LoadString(4181, 130065, 11);
		}

		public static string CachedString4182()
		{
			return Cache[4182] ?? LoadString(4182, 130076, 14);
		}

		public static string CachedString4183()
		{
			return Cache[4183] ?? LoadString(4183, 130090, 10);
		}

		public static string CachedString4184()
		{
			return Cache[4184] ?? LoadString(4184, 130100, 7);
		}

		public static string CachedString4185()
		{
			return Cache[4185] ?? LoadString(4185, 130107, 9);
		}

		public static string CachedString4186()
		{
			return Cache[4186] ?? LoadString(4186, 130116, 10);
		}

		public static string CachedString4187()
		{
			return Cache[4187] ?? LoadString(4187, 130126, 12);
		}

		public static string CachedString4188()
		{
			return Cache[4188] ?? LoadString(4188, 130138, 8);
		}

		public static string CachedString4189()
		{
			return Cache[4189] ?? LoadString(4189, 130146, 10);
		}

		public static string CachedString4190()
		{
			return Cache[4190] ?? LoadString(4190, 130156, 10);
		}

		public static string CachedString4191()
		{
			return Cache[4191] ?? LoadString(4191, 130166, 12);
		}

		public static string CachedString4192()
		{
			return Cache[4192] ?? LoadString(4192, 130178, 9);
		}

		public static string CachedString4193()
		{
			return Cache[4193] ?? LoadString(4193, 130187, 14);
		}

		public static string CachedString4194()
		{
			return Cache[4194] ?? LoadString(4194, 130201, 11);
		}

		/// <summary>
		/// 130212 + 17 = 130229 for 4196. Index order and offset order agree here, so sorting
		/// accessors by index also sorts their spans.
		/// </summary>
		public static string CachedString4195()
		{
			return Cache[4195] ?? LoadString(4195, 130212, 17);
		}

		public static string CachedString4196()
		{
			return Cache[4196] ?? LoadString(4196, 130229, 11);
		}

		public static string CachedString4197()
		{
			return Cache[4197] ?? LoadString(4197, 130240, 12);
		}

		public static string CachedString4198()
		{
			return Cache[4198] ?? LoadString(4198, 130252, 14);
		}

		/// <summary>
		/// 130266 + 18 = 130284, where 4200 begins.
		/// </summary>
		public static string CachedString4199()
		{
			return Cache[4199] ?? LoadString(4199, 130266, 18);
		}

		public static string CachedString4200()
		{
			return Cache[4200] ?? LoadString(4200, 130284, 12);
		}

		public static string CachedString4201()
		{
			return Cache[4201] ?? LoadString(4201, 130296, 16);
		}

		public static string CachedString4202()
		{
			return Cache[4202] ?? LoadString(4202, 130312, 18);
		}

		public static string CachedString4203()
		{
			return Cache[4203] ?? LoadString(4203, 130330, 6);
		}

		public static string CachedString4204()
		{
			return Cache[4204] ?? LoadString(4204, 130336, 7);
		}

		public static string CachedString4205()
		{
			return Cache[4205] ?? LoadString(4205, 130343, 7);
		}

		public static string CachedString4206()
		{
			return Cache[4206] ?? LoadString(4206, 130350, 14);
		}

		public static string CachedString4207()
		{
			return Cache[4207] ?? LoadString(4207, 130364, 6);
		}

		public static string CachedString4208()
		{
			return Cache[4208] ?? LoadString(4208, 130370, 10);
		}

		public static string CachedString4209()
		{
			return Cache[4209] ?? LoadString(4209, 130380, 14);
		}

		public static string CachedString4210()
		{
			return Cache[4210] ?? LoadString(4210, 130394, 8);
		}

		public static string CachedString4211()
		{
			return Cache[4211] ?? LoadString(4211, 130402, 9);
		}

		public static string CachedString4212()
		{
			return Cache[4212] ?? LoadString(4212, 130411, 9);
		}

		public static string CachedString4213()
		{
			return Cache[4213] ?? LoadString(4213, 130420, 11);
		}

		/// <summary>
		/// 130431 + 40 = 130471, the start of 4215.
		/// </summary>
		public static string CachedString4214()
		{
			return Cache[4214] ?? LoadString(4214, 130431, 40);
		}

		public static string CachedString4215()
		{
			return Cache[4215] ?? LoadString(4215, 130471, 25);
		}

		/// <summary>
		/// 130496 + 29 = 130525 for 4217.
		/// </summary>
		public static string CachedString4216()
		{
			return Cache[4216] ?? LoadString(4216, 130496, 29);
		}

		public static string CachedString4217()
		{
			return Cache[4217] ?? LoadString(4217, 130525, 13);
		}

		public static string CachedString4218()
		{
			return Cache[4218] ?? LoadString(4218, 130538, 18);
		}

		public static string CachedString4219()
		{
			return Cache[4219] ?? LoadString(4219, 130556, 17);
		}

		/// <summary>
		/// 4220 and 4221 pass lengths 20 and 19. 130573 + 20 = 130593, and 130593 + 19 = 130612 for
		/// 4222.
		/// </summary>
		public static string CachedString4220()
		{
			return Cache[4220] ?? LoadString(4220, 130573, 20);
		}

		public static string CachedString4221()
		{
			return Cache[4221] ?? LoadString(4221, 130593, 19);
		}

		public static string CachedString4222()
		{
			return Cache[4222] ?? LoadString(4222, 130612, 6);
		}

		public static string CachedString4223()
		{
			return Cache[4223] ?? LoadString(4223, 130618, 17);
		}

		public static string CachedString4224()
		{
			return Cache[4224] ?? LoadString(4224, 130635, 19);
		}

		public static string CachedString4225()
		{
			return Cache[4225] ?? LoadString(4225, 130654, 9);
		}

		public static string CachedString4226()
		{
			return Cache[4226] ?? LoadString(4226, 130663, 11);
		}

		public static string CachedString4227()
		{
			return Cache[4227] ?? LoadString(4227, 130674, 11);
		}

		public static string CachedString4228()
		{
			return Cache[4228] ?? LoadString(4228, 130685, 6);
		}

		public static string CachedString4229()
		{
			return Cache[4229] ?? LoadString(4229, 130691, 6);
		}

		public static string CachedString4230()
		{
			return Cache[4230] ?? LoadString(4230, 130697, 10);
		}

		public static string CachedString4231()
		{
			return Cache[4231] ?? LoadString(4231, 130707, 7);
		}

		public static string CachedString4232()
		{
			return Cache[4232] ?? LoadString(4232, 130714, 14);
		}

		/// <summary>
		/// 130728 + 23 = 130751, the offset of the short 4234 span.
		/// </summary>
		public static string CachedString4233()
		{
			return Cache[4233] ?? LoadString(4233, 130728, 23);
		}

		/// <summary>
		/// Length 3: 130751 + 3 = 130754 for 4235. A short span still takes the same
		/// cache-then-load path as a long one.
		/// </summary>
		public static string CachedString4234()
		{
			return Cache[4234] ?? LoadString(4234, 130751, 3);
		}

		public static string CachedString4235()
		{
			return Cache[4235] ?? LoadString(4235, 130754, 11);
		}

		public static string CachedString4236()
		{
			return Cache[4236] ?? LoadString(4236, 130765, 7);
		}

		public static string CachedString4237()
		{
			return Cache[4237] ?? LoadString(4237, 130772, 17);
		}

		public static string CachedString4238()
		{
			return Cache[4238] ?? LoadString(4238, 130789, 13);
		}

		public static string CachedString4239()
		{
			return Cache[4239] ?? LoadString(4239, 130802, 15);
		}

		public static string CachedString4240()
		{
			return Cache[4240] ?? LoadString(4240, 130817, 7);
		}

		public static string CachedString4241()
		{
			return Cache[4241] ?? LoadString(4241, 130824, 15);
		}

		public static string CachedString4242()
		{
			return Cache[4242] ?? LoadString(4242, 130839, 5);
		}

		public static string CachedString4243()
		{
			return Cache[4243] ?? LoadString(4243, 130844, 13);
		}

		/// <summary>
		/// From 4244 to 4251 the lengths cycle through 7, 13, 11, 13, 7, 11, 7, 11. The offsets go
		/// 130857, 130864, 130877, 130888, 130901, 130908, 130919, 130926, and end at 130937 for
		/// 4252.
		/// </summary>
		public static string CachedString4244()
		{
			return Cache[4244] ?? LoadString(4244, 130857, 7);
		}

		public static string CachedString4245()
		{
			return Cache[4245] ?? LoadString(4245, 130864, 13);
		}

		public static string CachedString4246()
		{
			return Cache[4246] ?? LoadString(4246, 130877, 11);
		}

		public static string CachedString4247()
		{
			return Cache[4247] ?? LoadString(4247, 130888, 13);
		}

		public static string CachedString4248()
		{
			return Cache[4248] ?? LoadString(4248, 130901, 7);
		}

		public static string CachedString4249()
		{
			return Cache[4249] ?? LoadString(4249, 130908, 11);
		}

		public static string CachedString4250()
		{
			return Cache[4250] ?? LoadString(4250, 130919, 7);
		}

		public static string CachedString4251()
		{
			return Cache[4251] ?? LoadString(4251, 130926, 11);
		}

		public static string CachedString4252()
		{
			return Cache[4252] ?? LoadString(4252, 130937, 10);
		}

		public static string CachedString4253()
		{
			return Cache[4253] ?? LoadString(4253, 130947, 10);
		}

		/// <summary>
		/// 4254 and 4255 both pass length 7, at 130957 and 130964, and 4256 starts at 130971. Equal
		/// lengths never share a start.
		/// </summary>
		public static string CachedString4254()
		{
			return Cache[4254] ?? LoadString(4254, 130957, 7);
		}

		public static string CachedString4255()
		{
			return Cache[4255] ?? LoadString(4255, 130964, 7);
		}

		public static string CachedString4256()
		{
			return Cache[4256] ?? LoadString(4256, 130971, 10);
		}

		public static string CachedString4257()
		{
			return Cache[4257] ?? LoadString(4257, 130981, 5);
		}

		public static string CachedString4258()
		{
			return Cache[4258] ?? LoadString(4258, 130986, 8);
		}

		public static string CachedString4259()
		{
			return Cache[4259] ?? LoadString(4259, 130994, 15);
		}

		public static string CachedString4260()
		{
			return Cache[4260] ?? LoadString(4260, 131009, 4);
		}

		public static string CachedString4261()
		{
			return Cache[4261] ?? LoadString(4261, 131013, 12);
		}

		public static string CachedString4262()
		{
			return Cache[4262] ?? LoadString(4262, 131025, 18);
		}

		public static string CachedString4263()
		{
			return Cache[4263] ?? LoadString(4263, 131043, 6);
		}

		/// <summary>
		/// 4264, 4265 and 4266 each pass length 10, so their starts step by 10: 131049, 131059,
		/// 131069, then 131079 for 4267.
		/// </summary>
		public static string CachedString4264()
		{
			return Cache[4264] ?? LoadString(4264, 131049, 10);
		}

		public static string CachedString4265()
		{
			return Cache[4265] ?? LoadString(4265, 131059, 10);
		}

		public static string CachedString4266()
		{
			return Cache[4266] ?? LoadString(4266, 131069, 10);
		}

		public static string CachedString4267()
		{
			return Cache[4267] ?? LoadString(4267, 131079, 8);
		}

		public static string CachedString4268()
		{
			return Cache[4268] ?? LoadString(4268, 131087, 13);
		}

		/// <summary>
		/// 4269's length of 80 ends at 131180 (131100 + 80), where 4270 begins with a length of 4.
		/// </summary>
		public static string CachedString4269()
		{
			return Cache[4269] ?? LoadString(4269, 131100, 80);
		}

		public static string CachedString4270()
		{
			return Cache[4270] ?? LoadString(4270, 131180, 4);
		}

		/// <summary>
		/// 131184 + 74 = 131258 for 4272.
		/// </summary>
		public static string CachedString4271()
		{
			return Cache[4271] ?? LoadString(4271, 131184, 74);
		}

		public static string CachedString4272()
		{
			return Cache[4272] ?? LoadString(4272, 131258, 17);
		}

		/// <summary>
		/// 131275 + 315 = 131590 for 4274.
		/// </summary>
		public static string CachedString4273()
		{
			return Cache[4273] ?? LoadString(4273, 131275, 315);
		}

		public static string CachedString4274()
		{
			return Cache[4274] ?? LoadString(4274, 131590, 13);
		}

		/// <summary>
		/// 131603 + 66 = 131669, the offset of 4276.
		/// </summary>
		public static string CachedString4275()
		{
			return Cache[4275] ?? LoadString(4275, 131603, 66);
		}

		public static string CachedString4276()
		{
			return Cache[4276] ?? LoadString(4276, 131669, 21);
		}

		public static string CachedString4277()
		{
			return Cache[4277] ?? LoadString(4277, 131690, 6);
		}

		public static string CachedString4278()
		{
			return Cache[4278] ?? LoadString(4278, 131696, 5);
		}

		/// <summary>
		/// 131701 + 535 = 132236, the start of 4280.
		/// </summary>
		public static string CachedString4279()
		{
			return Cache[4279] ?? LoadString(4279, 131701, 535);
		}

		public static string CachedString4280()
		{
			return Cache[4280] ?? LoadString(4280, 132236, 19);
		}

		/// <summary>
		/// 4281 and 4282 pass 51 and 44. 132255 + 51 = 132306, and 132306 + 44 = 132350 for 4283.
		/// </summary>
		public static string CachedString4281()
		{
			return Cache[4281] ?? LoadString(4281, 132255, 51);
		}

		public static string CachedString4282()
		{
			return Cache[4282] ?? LoadString(4282, 132306, 44);
		}

		public static string CachedString4283()
		{
			return Cache[4283] ?? LoadString(4283, 132350, 26);
		}

		public static string CachedString4284()
		{
			return Cache[4284] ?? LoadString(4284, 132376, 18);
		}

		public static string CachedString4285()
		{
			return Cache[4285] ?? LoadString(4285, 132394, 8);
		}

		/// <summary>
		/// 132402 + 361 = 132763 for 4287. 4312 also has length 361, but at 137723, so equal
		/// lengths do not make two entries interchangeable: each offset picks its own span.
		/// </summary>
		public static string CachedString4286()
		{
			return Cache[4286] ?? LoadString(4286, 132402, 361);
		}

		public static string CachedString4287()
		{
			return Cache[4287] ?? LoadString(4287, 132763, 33);
		}

		/// <summary>
		/// 132796 + 64 = 132860, the start of 4289.
		/// </summary>
		public static string CachedString4288()
		{
			return Cache[4288] ?? LoadString(4288, 132796, 64);
		}

		public static string CachedString4289()
		{
			return Cache[4289] ?? LoadString(4289, 132860, 27);
		}

		public static string CachedString4290()
		{
			return Cache[4290] ?? LoadString(4290, 132887, 9);
		}

		/// <summary>
		/// 2517 is the longest length passed in this range. A null Cache[4291] therefore hands
		/// LoadString its largest span here, starting at 132896.
		/// </summary>
		public static string CachedString4291()
		{
			return Cache[4291] ?? LoadString(4291, 132896, 2517);
		}

		/// <summary>
		/// 4292 starts at 135413, which is 132896 + 2517, so the long entry before it leaves no
		/// gap.
		/// </summary>
		public static string CachedString4292()
		{
			return Cache[4292] ?? LoadString(4292, 135413, 35);
		}

		/// <summary>
		/// 135448 + 748 = 136196, where 4294 begins.
		/// </summary>
		public static string CachedString4293()
		{
			return Cache[4293] ?? LoadString(4293, 135448, 748);
		}

		/// <summary>
		/// 136196 + 88 = 136284 for 4295.
		/// </summary>
		public static string CachedString4294()
		{
			return Cache[4294] ?? LoadString(4294, 136196, 88);
		}

		public static string CachedString4295()
		{
			return Cache[4295] ?? LoadString(4295, 136284, 8);
		}

		public static string CachedString4296()
		{
			return Cache[4296] ?? LoadString(4296, 136292, 11);
		}

		/// <summary>
		/// 136303 + 254 = 136557 for 4298.
		/// </summary>
		public static string CachedString4297()
		{
			return Cache[4297] ?? LoadString(4297, 136303, 254);
		}

		public static string CachedString4298()
		{
			return Cache[4298] ?? LoadString(4298, 136557, 8);
		}

		/// <summary>
		/// 4299, 4300 and 4301 each pass length 10: 136565, 136575, 136585, and then 136595 for
		/// 4302.
		/// </summary>
		public static string CachedString4299()
		{
			return Cache[4299] ?? LoadString(4299, 136565, 10);
		}

		public static string CachedString4300()
		{
			return Cache[4300] ?? LoadString(4300, 136575, 10);
		}

		public static string CachedString4301()
		{
			return Cache[4301] ?? LoadString(4301, 136585, 10);
		}

		public static string CachedString4302()
		{
			return Cache[4302] ?? LoadString(4302, 136595, 5);
		}

		public static string CachedString4303()
		{
			return Cache[4303] ?? LoadString(4303, 136600, 12);
		}

		/// <summary>
		/// 136612 + 1041 = 137653 for 4305. This is one of the few spans here longer than a
		/// thousand.
		/// </summary>
		public static string CachedString4304()
		{
			return Cache[4304] ?? LoadString(4304, 136612, 1041);
		}

		public static string CachedString4305()
		{
			return Cache[4305] ?? LoadString(4305, 137653, 15);
		}

		public static string CachedString4306()
		{
			return Cache[4306] ?? LoadString(4306, 137668, 8);
		}

		public static string CachedString4307()
		{
			return Cache[4307] ?? LoadString(4307, 137676, 5);
		}

		public static string CachedString4308()
		{
			return Cache[4308] ?? LoadString(4308, 137681, 7);
		}

		public static string CachedString4309()
		{
			return Cache[4309] ?? LoadString(4309, 137688, 9);
		}

		public static string CachedString4310()
		{
			return Cache[4310] ?? LoadString(4310, 137697, 23);
		}

		public static string CachedString4311()
		{
			return Cache[4311] ?? LoadString(4311, 137720, 3);
		}

		/// <summary>
		/// 137723 + 361 = 138084, the start of 4313.
		/// </summary>
		public static string CachedString4312()
		{
			return Cache[4312] ?? LoadString(4312, 137723, 361);
		}

		public static string CachedString4313()
		{
			return Cache[4313] ?? LoadString(4313, 138084, 17);
		}

		public static string CachedString4314()
		{
			return Cache[4314] ?? LoadString(4314, 138101, 12);
		}

		public static string CachedString4315()
		{
			return Cache[4315] ?? LoadString(4315, 138113, 11);
		}

		public static string CachedString4316()
		{
			return Cache[4316] ?? LoadString(4316, 138124, 17);
		}

		/// <summary>
		/// 4317 to 4320 pass 70, 51, 10 and 71. 138141 + 70 = 138211, + 51 = 138262, + 10 = 138272,
		/// + 71 = 138343.
		/// </summary>
		public static string CachedString4317()
		{
			return Cache[4317] ?? LoadString(4317, 138141, 70);
		}

		public static string CachedString4318()
		{
			return Cache[4318] ?? LoadString(4318, 138211, 51);
		}

		public static string CachedString4319()
		{
			return Cache[4319] ?? LoadString(4319, 138262, 10);
		}

		public static string CachedString4320()
		{
			return Cache[4320] ?? LoadString(4320, 138272, 71);
		}

		/// <summary>
		/// 138343 + 296 = 138639. 4322 then adds 116 to reach 138755.
		/// </summary>
		public static string CachedString4321()
		{
			return Cache[4321] ?? LoadString(4321, 138343, 296);
		}

		public static string CachedString4322()
		{
			return Cache[4322] ?? LoadString(4322, 138639, 116);
		}

		public static string CachedString4323()
		{
			return Cache[4323] ?? LoadString(4323, 138755, 13);
		}

		public static string CachedString4324()
		{
			return Cache[4324] ?? LoadString(4324, 138768, 41);
		}

		/// <summary>
		/// 138809 + 69 = 138878, the offset of 4326.
		/// </summary>
		public static string CachedString4325()
		{
			return Cache[4325] ?? LoadString(4325, 138809, 69);
		}

		public static string CachedString4326()
		{
			return Cache[4326] ?? LoadString(4326, 138878, 7);
		}

		public static string CachedString4327()
		{
			return Cache[4327] ?? LoadString(4327, 138885, 4);
		}

		public static string CachedString4328()
		{
			return Cache[4328] ?? LoadString(4328, 138889, 31);
		}

		public static string CachedString4329()
		{
			return Cache[4329] ?? LoadString(4329, 138920, 21);
		}

		public static string CachedString4330()
		{
			return Cache[4330] ?? LoadString(4330, 138941, 12);
		}

		public static string CachedString4331()
		{
			return Cache[4331] ?? LoadString(4331, 138953, 13);
		}

		/// <summary>
		/// 4332 and 4333 pass 3 and 4. 138966 + 3 = 138969, and 138969 + 4 = 138973 for 4334.
		/// </summary>
		public static string CachedString4332()
		{
			return Cache[4332] ?? LoadString(4332, 138966, 3);
		}

		public static string CachedString4333()
		{
			return Cache[4333] ?? LoadString(4333, 138969, 4);
		}

		public static string CachedString4334()
		{
			return Cache[4334] ?? LoadString(4334, 138973, 12);
		}

		public static string CachedString4335()
		{
			return Cache[4335] ?? LoadString(4335, 138985, 7);
		}

		public static string CachedString4336()
		{
			return Cache[4336] ?? LoadString(4336, 138992, 7);
		}

		public static string CachedString4337()
		{
			return Cache[4337] ?? LoadString(4337, 138999, 11);
		}

		public static string CachedString4338()
		{
			return Cache[4338] ?? LoadString(4338, 139010, 6);
		}

		public static string CachedString4339()
		{
			return Cache[4339] ?? LoadString(4339, 139016, 10);
		}

		/// <summary>
		/// 4340 through 4344 each pass length 8, so their offsets step by exactly 8: 139026,
		/// 139034, 139042, 139050, 139058. 4345 then starts at 139066.
		/// </summary>
		public static string CachedString4340()
		{
			return Cache[4340] ?? LoadString(4340, 139026, 8);
		}

		public static string CachedString4341()
		{
			return Cache[4341] ?? LoadString(4341, 139034, 8);
		}

		public static string CachedString4342()
		{
			return Cache[4342] ?? LoadString(4342, 139042, 8);
		}

		public static string CachedString4343()
		{
			return Cache[4343] ?? LoadString(4343, 139050, 8);
		}

		public static string CachedString4344()
		{
			return Cache[4344] ?? LoadString(4344, 139058, 8);
		}

		public static string CachedString4345()
		{
			return Cache[4345] ?? LoadString(4345, 139066, 9);
		}

		public static string CachedString4346()
		{
			return Cache[4346] ?? LoadString(4346, 139075, 6);
		}

		public static string CachedString4347()
		{
			return Cache[4347] ?? LoadString(4347, 139081, 10);
		}

		public static string CachedString4348()
		{
			return Cache[4348] ?? LoadString(4348, 139091, 21);
		}

		public static string CachedString4349()
		{
			return Cache[4349] ?? LoadString(4349, 139112, 9);
		}

		/// <summary>
		/// 139121 + 3 = 139124 for 4351.
		/// </summary>
		public static string CachedString4350()
		{
			return Cache[4350] ?? LoadString(4350, 139121, 3);
		}

		public static string CachedString4351()
		{
			return Cache[4351] ?? LoadString(4351, 139124, 10);
		}

		public static string CachedString4352()
		{
			return Cache[4352] ?? LoadString(4352, 139134, 19);
		}

		public static string CachedString4353()
		{
			return Cache[4353] ?? LoadString(4353, 139153, 31);
		}

		public static string CachedString4354()
		{
			return Cache[4354] ?? LoadString(4354, 139184, 8);
		}

		public static string CachedString4355()
		{
			return Cache[4355] ?? LoadString(4355, 139192, 22);
		}

		public static string CachedString4356()
		{
			return Cache[4356] ?? LoadString(4356, 139214, 5);
		}

		/// <summary>
		/// Length 1 is the shortest in this range: 139219 + 1 = 139220 for 4358. Even a single-unit
		/// span goes through the same null check on Cache[4357].
		/// </summary>
		public static string CachedString4357()
		{
			return Cache[4357] ?? LoadString(4357, 139219, 1);
		}

		public static string CachedString4358()
		{
			return Cache[4358] ?? LoadString(4358, 139220, 12);
		}

		public static string CachedString4359()
		{
			return Cache[4359] ?? LoadString(4359, 139232, 9);
		}

		public static string CachedString4360()
		{
			return Cache[4360] ?? LoadString(4360, 139241, 11);
		}

		public static string CachedString4361()
		{
			return Cache[4361] ?? LoadString(4361, 139252, 10);
		}

		/// <summary>
		/// 139262 + 43 = 139305, the start of 4363.
		/// </summary>
		public static string CachedString4362()
		{
			return Cache[4362] ?? LoadString(4362, 139262, 43);
		}

		public static string CachedString4363()
		{
			return Cache[4363] ?? LoadString(4363, 139305, 17);
		}

		public static string CachedString4364()
		{
			return Cache[4364] ?? LoadString(4364, 139322, 15);
		}

		public static string CachedString4365()
		{
			return Cache[4365] ?? LoadString(4365, 139337, 6);
		}

		public static string CachedString4366()
		{
			return Cache[4366] ?? LoadString(4366, 139343, 6);
		}

		public static string CachedString4367()
		{
			return Cache[4367] ?? LoadString(4367, 139349, 38);
		}

		public static string CachedString4368()
		{
			return Cache[4368] ?? LoadString(4368, 139387, 11);
		}

		public static string CachedString4369()
		{
			return Cache[4369] ?? LoadString(4369, 139398, 6);
		}

		/// <summary>
		/// 139404 + 36 = 139440 for 4371.
		/// </summary>
		public static string CachedString4370()
		{
			return Cache[4370] ?? LoadString(4370, 139404, 36);
		}

		public static string CachedString4371()
		{
			return Cache[4371] ?? LoadString(4371, 139440, 7);
		}

		public static string CachedString4372()
		{
			return Cache[4372] ?? LoadString(4372, 139447, 21);
		}

		public static string CachedString4373()
		{
			return Cache[4373] ?? LoadString(4373, 139468, 22);
		}

		public static string CachedString4374()
		{
			return Cache[4374] ?? LoadString(4374, 139490, 18);
		}

		public static string CachedString4375()
		{
			return Cache[4375] ?? LoadString(4375, 139508, 26);
		}

		public static string CachedString4376()
		{
			return Cache[4376] ?? LoadString(4376, 139534, 22);
		}

		/// <summary>
		/// 139556 + 48 = 139604, the start of 4378.
		/// </summary>
		public static string CachedString4377()
		{
			return Cache[4377] ?? LoadString(4377, 139556, 48);
		}

		public static string CachedString4378()
		{
			return Cache[4378] ?? LoadString(4378, 139604, 15);
		}

		public static string CachedString4379()
		{
			return Cache[4379] ?? LoadString(4379, 139619, 12);
		}

		public static string CachedString4380()
		{
			return Cache[4380] ?? LoadString(4380, 139631, 38);
		}

		public static string CachedString4381()
		{
			return Cache[4381] ?? LoadString(4381, 139669, 16);
		}

		public static string CachedString4382()
		{
			return Cache[4382] ?? LoadString(4382, 139685, 17);
		}

		public static string CachedString4383()
		{
			return Cache[4383] ?? LoadString(4383, 139702, 15);
		}

		public static string CachedString4384()
		{
			return Cache[4384] ?? LoadString(4384, 139717, 8);
		}

		public static string CachedString4385()
		{
			return Cache[4385] ?? LoadString(4385, 139725, 13);
		}

		/// <summary>
		/// 139738 + 624 = 140362, where 4387 begins.
		/// </summary>
		public static string CachedString4386()
		{
			return Cache[4386] ?? LoadString(4386, 139738, 624);
		}

		/// <summary>
		/// 140362 + 67 = 140429, the start of the 585-length 4388 span.
		/// </summary>
		public static string CachedString4387()
		{
			return Cache[4387] ?? LoadString(4387, 140362, 67);
		}

		/// <summary>
		/// 140429 + 585 = 141014 for 4389.
		/// </summary>
		public static string CachedString4388()
		{
			return Cache[4388] ?? LoadString(4388, 140429, 585);
		}

		public static string CachedString4389()
		{
			return Cache[4389] ?? LoadString(4389, 141014, 22);
		}

		/// <summary>
		/// 4390, 4391 and 4392 pass 80, 53 and 37. 141036 + 80 = 141116, + 53 = 141169, + 37 =
		/// 141206.
		/// </summary>
		public static string CachedString4390()
		{
			return Cache[4390] ?? LoadString(4390, 141036, 80);
		}

		public static string CachedString4391()
		{
			return Cache[4391] ?? LoadString(4391, 141116, 53);
		}

		public static string CachedString4392()
		{
			return Cache[4392] ?? LoadString(4392, 141169, 37);
		}

		/// <summary>
		/// 141206 + 2 = 141208 for 4394.
		/// </summary>
		public static string CachedString4393()
		{
			return Cache[4393] ?? LoadString(4393, 141206, 2);
		}

		public static string CachedString4394()
		{
			return Cache[4394] ?? LoadString(4394, 141208, 44);
		}

		public static string CachedString4395()
		{
			return Cache[4395] ?? LoadString(4395, 141252, 51);
		}

		public static string CachedString4396()
		{
			return Cache[4396] ?? LoadString(4396, 141303, 10);
		}

		/// <summary>
		/// 141313 + 48 = 141361. 4398 then adds 3 to reach 141364.
		/// </summary>
		public static string CachedString4397()
		{
			return Cache[4397] ?? LoadString(4397, 141313, 48);
		}

		public static string CachedString4398()
		{
			return Cache[4398] ?? LoadString(4398, 141361, 3);
		}

		public static string CachedString4399()
		{
			return Cache[4399] ?? LoadString(4399, 141364, 8);
		}

		public static string CachedString4400()
		{
			return Cache[4400] ?? LoadString(4400, 141372, 17);
		}

		public static string CachedString4401()
		{
			return Cache[4401] ?? LoadString(4401, 141389, 6);
		}

		public static string CachedString4402()
		{
			return Cache[4402] ?? LoadString(4402, 141395, 27);
		}

		public static string CachedString4403()
		{
			return Cache[4403] ?? LoadString(4403, 141422, 10);
		}

		public static string CachedString4404()
		{
			return Cache[4404] ?? LoadString(4404, 141432, 18);
		}

		public static string CachedString4405()
		{
			return Cache[4405] ?? LoadString(4405, 141450, 19);
		}

		public static string CachedString4406()
		{
			return Cache[4406] ?? LoadString(4406, 141469, 23);
		}

		/// <summary>
		/// 141492 + 51 = 141543 for 4408.
		/// </summary>
		public static string CachedString4407()
		{
			return Cache[4407] ?? LoadString(4407, 141492, 51);
		}

		public static string CachedString4408()
		{
			return Cache[4408] ?? LoadString(4408, 141543, 11);
		}

		public static string CachedString4409()
		{
			return Cache[4409] ?? LoadString(4409, 141554, 20);
		}

		public static string CachedString4410()
		{
			return Cache[4410] ?? LoadString(4410, 141574, 9);
		}

		public static string CachedString4411()
		{
			return Cache[4411] ?? LoadString(4411, 141583, 12);
		}

		public static string CachedString4412()
		{
			return Cache[4412] ?? LoadString(4412, 141595, 19);
		}

		public static string CachedString4413()
		{
			return Cache[4413] ?? LoadString(4413, 141614, 8);
		}

		public static string CachedString4414()
		{
			return Cache[4414] ?? LoadString(4414, 141622, 7);
		}

		public static string CachedString4415()
		{
			return Cache[4415] ?? LoadString(4415, 141629, 15);
		}

		public static string CachedString4416()
		{
			return Cache[4416] ?? LoadString(4416, 141644, 19);
		}

		public static string CachedString4417()
		{
			return Cache[4417] ?? LoadString(4417, 141663, 12);
		}

		/// <summary>
		/// 141675 + 55 = 141730, the start of 4419.
		/// </summary>
		public static string CachedString4418()
		{
			return Cache[4418] ?? LoadString(4418, 141675, 55);
		}

		public static string CachedString4419()
		{
			return Cache[4419] ?? LoadString(4419, 141730, 15);
		}

		/// <summary>
		/// 141745 + 84 = 141829, where the two short 4421 and 4422 spans begin.
		/// </summary>
		public static string CachedString4420()
		{
			return Cache[4420] ?? LoadString(4420, 141745, 84);
		}

		/// <summary>
		/// 4421 and 4422 each cover 2, at 141829 and 141831, and 4423 begins at 141833.
		/// </summary>
		public static string CachedString4421()
		{
			return Cache[4421] ?? LoadString(4421, 141829, 2);
		}

		public static string CachedString4422()
		{
			return Cache[4422] ?? LoadString(4422, 141831, 2);
		}

		/// <summary>
		/// 141833 + 1070 = 142903 for 4424.
		/// </summary>
		public static string CachedString4423()
		{
			return Cache[4423] ?? LoadString(4423, 141833, 1070);
		}

		public static string CachedString4424()
		{
			return Cache[4424] ?? LoadString(4424, 142903, 43);
		}

		public static string CachedString4425()
		{
			return Cache[4425] ?? LoadString(4425, 142946, 23);
		}

		public static string CachedString4426()
		{
			return Cache[4426] ?? LoadString(4426, 142969, 22);
		}

		public static string CachedString4427()
		{
			return Cache[4427] ?? LoadString(4427, 142991, 29);
		}

		/// <summary>
		/// 4428 to 4431 pass 23, 26, 23 and 23: 143020, 143043, 143069, 143092, ending at 143115
		/// for 4432.
		/// </summary>
		public static string CachedString4428()
		{
			return Cache[4428] ?? LoadString(4428, 143020, 23);
		}

		public static string CachedString4429()
		{
			return Cache[4429] ?? LoadString(4429, 143043, 26);
		}

		public static string CachedString4430()
		{
			return Cache[4430] ?? LoadString(4430, 143069, 23);
		}

		public static string CachedString4431()
		{
			return Cache[4431] ?? LoadString(4431, 143092, 23);
		}

		public static string CachedString4432()
		{
			return Cache[4432] ?? LoadString(4432, 143115, 29);
		}

		public static string CachedString4433()
		{
			return Cache[4433] ?? LoadString(4433, 143144, 18);
		}

		public static string CachedString4434()
		{
			return Cache[4434] ?? LoadString(4434, 143162, 9);
		}

		public static string CachedString4435()
		{
			return Cache[4435] ?? LoadString(4435, 143171, 11);
		}

		public static string CachedString4436()
		{
			return Cache[4436] ?? LoadString(4436, 143182, 7);
		}

		public static string CachedString4437()
		{
			return Cache[4437] ?? LoadString(4437, 143189, 21);
		}

		public static string CachedString4438()
		{
			return Cache[4438] ?? LoadString(4438, 143210, 14);
		}

		public static string CachedString4439()
		{
			return Cache[4439] ?? LoadString(4439, 143224, 4);
		}

		/// <summary>
		/// 143228 + 96 = 143324 for 4441.
		/// </summary>
		public static string CachedString4440()
		{
			return Cache[4440] ?? LoadString(4440, 143228, 96);
		}

		public static string CachedString4441()
		{
			return Cache[4441] ?? LoadString(4441, 143324, 4);
		}

		public static string CachedString4442()
		{
			return Cache[4442] ?? LoadString(4442, 143328, 17);
		}

		public static string CachedString4443()
		{
			return Cache[4443] ?? LoadString(4443, 143345, 8);
		}

		public static string CachedString4444()
		{
			return Cache[4444] ?? LoadString(4444, 143353, 4);
		}

		public static string CachedString4445()
		{
			return Cache[4445] ?? LoadString(4445, 143357, 16);
		}

		public static string CachedString4446()
		{
			return Cache[4446] ?? LoadString(4446, 143373, 5);
		}

		public static string CachedString4447()
		{
			return Cache[4447] ?? LoadString(4447, 143378, 5);
		}

		public static string CachedString4448()
		{
			return Cache[4448] ?? LoadString(4448, 143383, 18);
		}

		/// <summary>
		/// 143401 + 195 = 143596, the start of 4450.
		/// </summary>
		public static string CachedString4449()
		{
			return Cache[4449] ?? LoadString(4449, 143401, 195);
		}

		public static string CachedString4450()
		{
			return Cache[4450] ?? LoadString(4450, 143596, 13);
		}

		/// <summary>
		/// The second longest length in this range: 143609 + 2137 = 145746, where 4452 starts.
		/// </summary>
		public static string CachedString4451()
		{
			return Cache[4451] ?? LoadString(4451, 143609, 2137);
		}

		public static string CachedString4452()
		{
			return Cache[4452] ?? LoadString(4452, 145746, 8);
		}

		/// <summary>
		/// 145754 + 578 = 146332 for 4454.
		/// </summary>
		public static string CachedString4453()
		{
			return Cache[4453] ?? LoadString(4453, 145754, 578);
		}

		public static string CachedString4454()
		{
			return Cache[4454] ?? LoadString(4454, 146332, 3);
		}

		public static string CachedString4455()
		{
			return Cache[4455] ?? LoadString(4455, 146335, 21);
		}

		public static string CachedString4456()
		{
			return Cache[4456] ?? LoadString(4456, 146356, 20);
		}

		public static string CachedString4457()
		{
			return Cache[4457] ?? LoadString(4457, 146376, 4);
		}

		public static string CachedString4458()
		{
			return Cache[4458] ?? LoadString(4458, 146380, 5);
		}

		public static string CachedString4459()
		{
			return Cache[4459] ?? LoadString(4459, 146385, 15);
		}

		public static string CachedString4460()
		{
			return Cache[4460] ?? LoadString(4460, 146400, 9);
		}

		/// <summary>
		/// 146409 + 139 = 146548, the offset of 4462.
		/// </summary>
		public static string CachedString4461()
		{
			return Cache[4461] ?? LoadString(4461, 146409, 139);
		}

		public static string CachedString4462()
		{
			return Cache[4462] ?? LoadString(4462, 146548, 3);
		}

		public static string CachedString4463()
		{
			return Cache[4463] ?? LoadString(4463, 146551, 24);
		}

		/// <summary>
		/// 146575 + 58 = 146633 for 4465.
		/// </summary>
		public static string CachedString4464()
		{
			return Cache[4464] ?? LoadString(4464, 146575, 58);
		}

		public static string CachedString4465()
		{
			return Cache[4465] ?? LoadString(4465, 146633, 15);
		}

		public static string CachedString4466()
		{
			return Cache[4466] ?? LoadString(4466, 146648, 65);
		}

		public static string CachedString4467()
		{
			return Cache[4467] ?? LoadString(4467, 146713, 10);
		}

		public static string CachedString4468()
		{
			return Cache[4468] ?? LoadString(4468, 146723, 10);
		}

		public static string CachedString4469()
		{
			return Cache[4469] ?? LoadString(4469, 146733, 23);
		}

		public static string CachedString4470()
		{
			return Cache[4470] ?? LoadString(4470, 146756, 37);
		}

		/// <summary>
		/// 146793 + 376 = 147169, the start of 4472.
		/// </summary>
		public static string CachedString4471()
		{
			return Cache[4471] ?? LoadString(4471, 146793, 376);
		}

		public static string CachedString4472()
		{
			return Cache[4472] ?? LoadString(4472, 147169, 16);
		}

		public static string CachedString4473()
		{
			return Cache[4473] ?? LoadString(4473, 147185, 13);
		}

		public static string CachedString4474()
		{
			return Cache[4474] ?? LoadString(4474, 147198, 9);
		}

		public static string CachedString4475()
		{
			return Cache[4475] ?? LoadString(4475, 147207, 14);
		}

		public static string CachedString4476()
		{
			return Cache[4476] ?? LoadString(4476, 147221, 8);
		}

		public static string CachedString4477()
		{
			return Cache[4477] ?? LoadString(4477, 147229, 13);
		}

		public static string CachedString4478()
		{
			return Cache[4478] ?? LoadString(4478, 147242, 14);
		}

		/// <summary>
		/// 147256 + 169 = 147425 for 4480.
		/// </summary>
		public static string CachedString4479()
		{
			return Cache[4479] ?? LoadString(4479, 147256, 169);
		}

		public static string CachedString4480()
		{
			return Cache[4480] ?? LoadString(4480, 147425, 9);
		}

		public static string CachedString4481()
		{
			return Cache[4481] ?? LoadString(4481, 147434, 10);
		}

		public static string CachedString4482()
		{
			return Cache[4482] ?? LoadString(4482, 147444, 16);
		}

		public static string CachedString4483()
		{
			return Cache[4483] ?? LoadString(4483, 147460, 12);
		}

		public static string CachedString4484()
		{
			return Cache[4484] ?? LoadString(4484, 147472, 9);
		}

		public static string CachedString4485()
		{
			return Cache[4485] ?? LoadString(4485, 147481, 24);
		}

		public static string CachedString4486()
		{
			return Cache[4486] ?? LoadString(4486, 147505, 16);
		}

		public static string CachedString4487()
		{
			return Cache[4487] ?? LoadString(4487, 147521, 23);
		}

		public static string CachedString4488()
		{
			return Cache[4488] ?? LoadString(4488, 147544, 35);
		}

		public static string CachedString4489()
		{
			return Cache[4489] ?? LoadString(4489, 147579, 6);
		}

		public static string CachedString4490()
		{
			return Cache[4490] ?? LoadString(4490, 147585, 15);
		}

		public static string CachedString4491()
		{
			return Cache[4491] ?? LoadString(4491, 147600, 13);
		}

		public static string CachedString4492()
		{
			return Cache[4492] ?? LoadString(4492, 147613, 8);
		}

		public static string CachedString4493()
		{
			return Cache[4493] ?? LoadString(4493, 147621, 11);
		}

		public static string CachedString4494()
		{
			return Cache[4494] ?? LoadString(4494, 147632, 6);
		}

		public static string CachedString4495()
		{
			return Cache[4495] ?? LoadString(4495, 147638, 9);
		}

		public static string CachedString4496()
		{
			return Cache[4496] ?? LoadString(4496, 147647, 11);
		}

		public static string CachedString4497()
		{
			return Cache[4497] ?? LoadString(4497, 147658, 15);
		}

		public static string CachedString4498()
		{
			return Cache[4498] ?? LoadString(4498, 147673, 12);
		}

		public static string CachedString4499()
		{
			return Cache[4499] ?? LoadString(4499, 147685, 29);
		}

		public static string CachedString4500()
		{
			return Cache[4500] ?? LoadString(4500, 147714, 9);
		}

		public static string CachedString4501()
		{
			return Cache[4501] ?? LoadString(4501, 147723, 19);
		}

		public static string CachedString4502()
		{
			return Cache[4502] ?? LoadString(4502, 147742, 12);
		}

		public static string CachedString4503()
		{
			return Cache[4503] ?? LoadString(4503, 147754, 14);
		}

		/// <summary>
		/// 147768 + 60 = 147828, where the 129-length 4505 span begins.
		/// </summary>
		public static string CachedString4504()
		{
			return Cache[4504] ?? LoadString(4504, 147768, 60);
		}

		/// <summary>
		/// 147828 + 129 = 147957 for 4506.
		/// </summary>
		public static string CachedString4505()
		{
			return Cache[4505] ?? LoadString(4505, 147828, 129);
		}

		public static string CachedString4506()
		{
			return Cache[4506] ?? LoadString(4506, 147957, 18);
		}

		/// <summary>
		/// 4507 to 4509 pass 103, 116 and 105: 147975 + 103 = 148078, + 116 = 148194, + 105 =
		/// 148299 for 4510.
		/// </summary>
		public static string CachedString4507()
		{
			return Cache[4507] ?? LoadString(4507, 147975, 103);
		}

		public static string CachedString4508()
		{
			return Cache[4508] ?? LoadString(4508, 148078, 116);
		}

		public static string CachedString4509()
		{
			return Cache[4509] ?? LoadString(4509, 148194, 105);
		}

		public static string CachedString4510()
		{
			return Cache[4510] ?? LoadString(4510, 148299, 5);
		}

		public static string CachedString4511()
		{
			return Cache[4511] ?? LoadString(4511, 148304, 9);
		}

		public static string CachedString4512()
		{
			return Cache[4512] ?? LoadString(4512, 148313, 8);
		}

		public static string CachedString4513()
		{
			return Cache[4513] ?? LoadString(4513, 148321, 12);
		}

		/// <summary>
		/// 148333 + 123 = 148456, the start of 4515.
		/// </summary>
		public static string CachedString4514()
		{
			return Cache[4514] ?? LoadString(4514, 148333, 123);
		}

		public static string CachedString4515()
		{
			return Cache[4515] ?? LoadString(4515, 148456, 33);
		}

		/// <summary>
		/// 148489 + 55 = 148544 for 4517.
		/// </summary>
		public static string CachedString4516()
		{
			return Cache[4516] ?? LoadString(4516, 148489, 55);
		}

		public static string CachedString4517()
		{
			return Cache[4517] ?? LoadString(4517, 148544, 29);
		}

		public static string CachedString4518()
		{
			return Cache[4518] ?? LoadString(4518, 148573, 8);
		}

		public static string CachedString4519()
		{
			return Cache[4519] ?? LoadString(4519, 148581, 14);
		}

		/// <summary>
		/// 148595 + 206 = 148801, the offset of 4521.
		/// </summary>
		public static string CachedString4520()
		{
			return Cache[4520] ?? LoadString(4520, 148595, 206);
		}

		public static string CachedString4521()
		{
			return Cache[4521] ?? LoadString(4521, 148801, 23);
		}

		public static string CachedString4522()
		{
			return Cache[4522] ?? LoadString(4522, 148824, 19);
		}

		/// <summary>
		/// 148843 + 66 = 148909 for 4524.
		/// </summary>
		public static string CachedString4523()
		{
			return Cache[4523] ?? LoadString(4523, 148843, 66);
		}

		public static string CachedString4524()
		{
			return Cache[4524] ?? LoadString(4524, 148909, 24);
		}

		public static string CachedString4525()
		{
			return Cache[4525] ?? LoadString(4525, 148933, 38);
		}

		/// <summary>
		/// 148971 + 144 = 149115, the start of 4527.
		/// </summary>
		public static string CachedString4526()
		{
			return Cache[4526] ?? LoadString(4526, 148971, 144);
		}

		public static string CachedString4527()
		{
			return Cache[4527] ?? LoadString(4527, 149115, 13);
		}

		public static string CachedString4528()
		{
			return Cache[4528] ?? LoadString(4528, 149128, 12);
		}

		public static string CachedString4529()
		{
			return Cache[4529] ?? LoadString(4529, 149140, 12);
		}

		/// <summary>
		/// 4530, 4531 and 4532 pass 23, 23 and 33: 149152, 149175, 149198, ending at 149231 for
		/// 4533.
		/// </summary>
		public static string CachedString4530()
		{
			return Cache[4530] ?? LoadString(4530, 149152, 23);
		}

		public static string CachedString4531()
		{
			return Cache[4531] ?? LoadString(4531, 149175, 23);
		}

		public static string CachedString4532()
		{
			return Cache[4532] ?? LoadString(4532, 149198, 33);
		}

		/// <summary>
		/// 4533 ends the range: 149231 + 15 = 149246 marks the end of its span. An entry added
		/// after it would take 149246 as its offset to keep the chain unbroken.
		/// </summary>
		public static string CachedString4533()
		{
			return Cache[4533] ?? LoadString(4533, 149231, 15);
		}
	}
}
