/*
 * Fixed integer codes for languages, running from 0 to 42 without gaps; PT_BR directly follows PT
 * and ZH_T directly follows ZH.
 */
namespace Technology.Core.Localization
{
	public enum LanguageCode:int
	{
		N = 0,
		AF = 1,
		AR = 2, 
		BA = 3,
		BE = 4,
		BG = 5,
		CA = 6,
		CS = 7,
		DA = 8,
		NL = 9,
		EN = 10,
		ET = 11,
		FA = 12,
		FI = 13,
		FR = 14,
		DE = 15,
		EL = 16,
		HE = 17,
		HU = 18,
		IS = 19,
		ID = 20,
		IT = 21,
		JA = 22,
		KO = 23,
		LA = 24,
		LT = 25,
		NO = 26,
		PL = 27,
		PT = 28,
		PT_BR = 29, 
		RO = 30,
		RU = 31,
		SH = 32,
		SK = 33,
		SL = 34,
		ES = 35,
		SW = 36,
		TH = 37,
		TR = 38,
		UK = 39,
		VI = 40,
		ZH = 41,
		ZH_T = 42
	}
}
