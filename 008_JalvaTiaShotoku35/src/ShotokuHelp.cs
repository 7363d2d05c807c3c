/*
 * Gives fixed integers names: a class of public constants in three groups, plus an enum whose two
 * members share the value zero. Nothing here holds state or runs code, so callers read the values
 * straight from the type. Because the fields are const, the compiler copies each value into the
 * calling code, so a changed value takes effect only in code that is rebuilt against it.
 */
namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// The class has no access modifier, so it is internal to its assembly, and every member is a
    /// const read through the type name.
    /// </summary>
    class ShotokuHelp
    {
        /// <summary>
        /// Values in this group mostly rise from 195 to 530, but not strictly, and many names share
        /// one number, so a number cannot be mapped back to a single name.
        /// </summary>
        public const int HP_TABLE_KKIHON = 195;
        public const int HP_TABLE_KZKIHO = 201;
        public const int HP_TABLE_KZDAIS = 204;
        /// <summary>
        /// KZDAIS, KZDAIA, KZDAIZ and KZDAZA all equal 204; changing only one of them separates it
        /// from the other three.
        /// </summary>
        public const int HP_TABLE_KZDAIA = 204;
        public const int HP_TABLE_KZDAIZ = 204;
        public const int HP_TABLE_KZDAZA = 204;
        /// <summary>
        /// Four names share 207 here, and the next four share 215, in the same pattern as the 204
        /// set.
        /// </summary>
        public const int HP_TABLE_KZTMP1 = 207;
        public const int HP_TABLE_KZKSA1 = 207;
        public const int HP_TABLE_KZTMZ1 = 207;
        public const int HP_TABLE_KZKZA1 = 207;
        public const int HP_TABLE_KZTMP2 = 215;
        public const int HP_TABLE_KZKSA2 = 215;
        public const int HP_TABLE_KZTMZ2 = 215;
        public const int HP_TABLE_KZKZA2 = 215;
        /// <summary>
        /// Five names from KOA021 to KOA025 share 223, and then the sequence jumps to 250.
        /// </summary>
        public const int HP_TABLE_KOA021 = 223;
        public const int HP_TABLE_KOA022 = 223;
        public const int HP_TABLE_KOA023 = 223;
        public const int HP_TABLE_KOA024 = 223;
        public const int HP_TABLE_KOA025 = 223;
        public const int HP_TABLE_KOA026 = 250;
        public const int HP_TABLE_KOA027 = 263;
        public const int HP_TABLE_KOA028 = 269;
        public const int HP_TABLE_KOA128 = 273;
        /// <summary>
        /// KOA080 is 259, below the 273 just before it, so declaration order does not follow value
        /// order; nothing in this file depends on that order.
        /// </summary>
        public const int HP_TABLE_KOA080 = 259;
        public const int HP_TABLE_KOB670 = 281;
        public const int HP_TABLE_TEZ310 = 285;
        public const int HP_TABLE_KOA211 = 290;
        public const int HP_TABLE_KOA212 = 293;
        public const int HP_TABLE_KOA213 = 298;
        public const int HP_TABLE_KOA214 = 303;
        public const int HP_TABLE_KOA250 = 306;
        public const int HP_TABLE_KOA241 = 310;
        public const int HP_TABLE_KOA242 = 312;
        public const int HP_TABLE_KOA243 = 316;
        public const int HP_TABLE_KOA244 = 319;
        public const int HP_TABLE_KOA221 = 323;
        public const int HP_TABLE_KOA222 = 325;
        public const int HP_TABLE_KOA223 = 328;
        public const int HP_TABLE_KOA224 = 330;
        public const int HP_TABLE_KOA111 = 334;
        public const int HP_TABLE_KOA112 = 338;
        public const int HP_TABLE_KOA140 = 341;
        public const int HP_TABLE_KOA121 = 345;
        public const int HP_TABLE_KOA122 = 348;
        public const int HP_TABLE_KOA131 = 351;
        public const int HP_TABLE_KOA132 = 355;
        /// <summary>
        /// KOA270 is 332, below the 355 above it.
        /// </summary>
        public const int HP_TABLE_KOA270 = 332;
        /// <summary>
        /// KOA151 and KOA152 repeat the 334 and 338 of KOA111 and KOA112, so each of those pairs
        /// resolves to the same number.
        /// </summary>
        public const int HP_TABLE_KOA151 = 334;
        public const int HP_TABLE_KOA152 = 338;
        public const int HP_TABLE_KOB060 = 359;
        public const int HP_TABLE_KOB560 = 362;
        public const int HP_TABLE_KOB570 = 365;
        public const int HP_TABLE_KOB010 = 367;
        public const int HP_TABLE_KOB131 = 371;
        public const int HP_TABLE_KOB132 = 383;
        public const int HP_TABLE_KOB240 = 385;
        public const int HP_TABLE_KOB975 = 390;
        public const int HP_TABLE_KOB200 = 393;
        public const int HP_TABLE_KOB920 = 395;
        public const int HP_TABLE_KOB930 = 398;
        public const int HP_TABLE_KOB071 = 400;
        public const int HP_TABLE_KOB072 = 402;
        public const int HP_TABLE_KOB073 = 404;
        public const int HP_TABLE_KOB100 = 406;
        public const int HP_TABLE_KOB979 = 408;
        public const int HP_TABLE_KOB978 = 411;
        public const int HP_TABLE_KOC081 = 414;
        public const int HP_TABLE_KOC082 = 416;
        public const int HP_TABLE_KOA090 = 418;
        public const int HP_TABLE_KOC111 = 422;
        public const int HP_TABLE_KOC112 = 424;
        public const int HP_TABLE_KOA070 = 427;
        public const int HP_TABLE_KOB550 = 431;
        public const int HP_TABLE_KOA050 = 433;
        public const int HP_TABLE_KOC020 = 435;
        public const int HP_TABLE_KOC050 = 439;
        public const int HP_TABLE_KOC210 = 448;
        public const int HP_TABLE_KOC211 = 450;
        public const int HP_TABLE_KOC240 = 452;
        public const int HP_TABLE_KOC038 = 454;
        public const int HP_TABLE_KOC070 = 456;
        public const int HP_TABLE_KOC130 = 458;
        public const int HP_TABLE_KOC150 = 460;
        public const int HP_TABLE_KOC160 = 462;
        public const int HP_TABLE_KOC999 = 464;
        public const int HP_TABLE_KOZ090 = 466;
        public const int HP_TABLE_KOS031 = 469;
        public const int HP_TABLE_KOS032 = 471;
        public const int HP_TABLE_KOS041 = 473;
        public const int HP_TABLE_KOS042 = 475;
        public const int HP_TABLE_KOS011 = 477;
        public const int HP_TABLE_KOS012 = 481;
        public const int HP_TABLE_KOS021 = 483;
        public const int HP_TABLE_KOS022 = 485;
        public const int HP_TABLE_DKIHON = 489;
        public const int HP_TABLE_TEA060 = 491;
        public const int HP_TABLE_KOE040 = 494;
        public const int HP_TABLE_KOE050 = 496;
        public const int HP_TABLE_KOE060 = 498;
        public const int HP_TABLE_KOE070 = 500;
        public const int HP_TABLE_KOE080 = 502;
        public const int HP_TABLE_KOE999 = 504;
        public const int HP_TABLE_KOF010 = 511;
        /// <summary>
        /// KOF020 is 507, smaller than the 511 of KOF010 declared before it.
        /// </summary>
        public const int HP_TABLE_KOF020 = 507;
        public const int HP_TABLE_KOF030 = 522;
        public const int HP_TABLE_HSZ900 = 524;
        public const int HP_TABLE_HSZ901 = 526;
        public const int HP_TABLE_HSZ910 = 528;
        public const int HP_TABLE_HSZ911 = 530;

        /// <summary>
        /// This group uses numbers from 37 to 171, all below the 195 to 530 range of the group
        /// above.
        /// </summary>
        public const int HP_MENU_EDIT = 171;
        public const int HP_SINKOKUSHO_PRINT = 112;
        public const int HP_AO_A3_PRINT = 117;
        public const int HP_AO_A4_PRINT = 122;
        /// <summary>
        /// HP_SHUSI_PRINT has the same value, 122, as HP_AO_A4_PRINT.
        /// </summary>
        public const int HP_SHUSI_PRINT = 122;
        public const int HP_JUTAKU_PRINT = 126;
        public const int HP_KOKUGAI_PRINT = 131;
        public const int HP_ZAISAN_PRINT = 136;
        /// <summary>
        /// At 37 this is the lowest value in its group; the other values in the group run from 112
        /// to 171.
        /// </summary>
        public const int HP_PRINT_SETTING = 37;
        public const int HP_MYNUM_PWDREGIST = 166;
        public const int HP_MYNUM_SIGNIN = 167;
        public const int HP_MYNUM_INPUT = 158;
        public const int HP_MYNUM_READ = 160;
        public const int HP_MYNUM_CSVOUTPUT = 161;
        public const int HP_MYNUM_CSVINPUT = 162;
        public const int HP_MYNUM_PWDCHG = 168;

        /// <summary>
        /// The three linked sets each take a run of three consecutive numbers: 99 to 101, 102 to
        /// 104 and 48 to 50.
        /// </summary>
        public const int HP_GENKA_RENDO1 = 99;
        public const int HP_GENKA_RENDO2 = 100;
        public const int HP_GENKA_RENDO3 = 101;
        public const int HP_KAIKEI_RENDO1 = 102;
        public const int HP_KAIKEI_RENDO2 = 103;
        public const int HP_KAIKEI_RENDO3 = 104;
        public const int HP_KIFUKINXML_RENDO1 = 48;
        public const int HP_KIFUKINXML_RENDO2 = 49;
        public const int HP_KIFUKINXML_RENDO3 = 50;
        /// <summary>
        /// These take 41, 42, 44 and 46; no name in this file takes 43 or 45.
        /// </summary>
        public const int HP_TENKI_KOB060 = 41;
        public const int HP_TENKISUB_KOB060 = 42;
        public const int HP_TENKI_KOE070 = 44;
        public const int HP_IRYOUHI_EXCEL = 46;
    }
    /// <summary>
    /// メニューから開く画面（データの繰越・変換）のヘルプ
    /// ページ番号の割当てが無いため、ヘルプの先頭（0）を開く
    /// </summary>
    enum MahoujinMenuHelp
    {
        /// <summary>
        /// As the first member with no initializer, this gets the value 0.
        /// </summary>
        DataKurikoshi,
        /// <summary>
        /// Assigning DataKurikoshi makes both members equal 0, so they compare equal, cannot be
        /// separate case labels in one switch, and ToString on the value may return either name.
        /// </summary>
        DataDataHenkan = DataKurikoshi,
    }
}
