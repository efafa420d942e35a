/*
 * Maps the integer levels 41 through 100 to leaderboard reference strings. The constructor fills
 * the table once, and getLeaderRef reads from it. A level outside the table yields an empty string
 * rather than an exception.
 */
using System.Collections.Generic;




public class TabLeaderboard

{
    
	/// <summary>
	/// Holds 60 entries, one for each level from 41 to 100 inclusive. Dictionary.Add throws
	/// ArgumentException on a repeated key, so a duplicate level in the constructor would make
	/// construction fail.
	/// </summary>
	private Dictionary<int,string> tab = new Dictionary<int,string>();
	
	/// <summary>
	/// Every instance builds its own complete table, so there is no shared static state between
	/// instances.
	/// </summary>
	public TabLeaderboard()
	{
		tab.Add(41, "YOUR_LEADERBOARD_ID_41");
		tab.Add(42, "YOUR_LEADERBOARD_ID_42");
		tab.Add(43, "YOUR_LEADERBOARD_ID_43");
		tab.Add(44, "YOUR_LEADERBOARD_ID_44");
		tab.Add(45, "YOUR_LEADERBOARD_ID_45");
		tab.Add(46, "YOUR_LEADERBOARD_ID_46");
		tab.Add(47, "YOUR_LEADERBOARD_ID_47");
		tab.Add(48, "YOUR_LEADERBOARD_ID_48");
		tab.Add(49, "YOUR_LEADERBOARD_ID_49");
		tab.Add(50, "YOUR_LEADERBOARD_ID_50");
		tab.Add(51, "YOUR_LEADERBOARD_ID_51");
		tab.Add(52, "YOUR_LEADERBOARD_ID_52");
		tab.Add(53, "YOUR_LEADERBOARD_ID_53");
		tab.Add(54, "YOUR_LEADERBOARD_ID_54");
		tab.Add(55, "YOUR_LEADERBOARD_ID_55");
		tab.Add(56, "YOUR_LEADERBOARD_ID_56");
		tab.Add(57, "YOUR_LEADERBOARD_ID_57");
		tab.Add(58, "YOUR_LEADERBOARD_ID_58");
		tab.Add(59, "YOUR_LEADERBOARD_ID_59");
		tab.Add(60, "YOUR_LEADERBOARD_ID_60");
		tab.Add(61, "YOUR_LEADERBOARD_ID_61");
		tab.Add(62, "YOUR_LEADERBOARD_ID_62");
		tab.Add(63, "YOUR_LEADERBOARD_ID_63");
		tab.Add(64, "YOUR_LEADERBOARD_ID_64");
		tab.Add(65, "YOUR_LEADERBOARD_ID_65");
		tab.Add(66, "YOUR_LEADERBOARD_ID_66");
		tab.Add(67, "YOUR_LEADERBOARD_ID_67");
		tab.Add(68, "YOUR_LEADERBOARD_ID_68");
		tab.Add(69, "YOUR_LEADERBOARD_ID_69");
		tab.Add(70, "YOUR_LEADERBOARD_ID_70");
		tab.Add(71, "YOUR_LEADERBOARD_ID_71");
		tab.Add(72, "YOUR_LEADERBOARD_ID_72");
		tab.Add(73, "YOUR_LEADERBOARD_ID_73");
		tab.Add(74, "YOUR_LEADERBOARD_ID_74");
		tab.Add(75, "YOUR_LEADERBOARD_ID_75");
		tab.Add(76, "YOUR_LEADERBOARD_ID_76");
		tab.Add(77, "YOUR_LEADERBOARD_ID_77");
		tab.Add(78, "YOUR_LEADERBOARD_ID_78");
		tab.Add(79, "YOUR_LEADERBOARD_ID_79");
		tab.Add(80, "YOUR_LEADERBOARD_ID_80");
		tab.Add(81, "YOUR_LEADERBOARD_ID_81");
		tab.Add(82, "YOUR_LEADERBOARD_ID_82");
		tab.Add(83, "YOUR_LEADERBOARD_ID_83");
		tab.Add(84, "YOUR_LEADERBOARD_ID_84");
		tab.Add(85, "YOUR_LEADERBOARD_ID_85");
		tab.Add(86, "YOUR_LEADERBOARD_ID_86");
		tab.Add(87, "YOUR_LEADERBOARD_ID_87");
		tab.Add(88, "YOUR_LEADERBOARD_ID_88");
		tab.Add(89, "YOUR_LEADERBOARD_ID_89");
		tab.Add(90, "YOUR_LEADERBOARD_ID_90");
		tab.Add(91, "YOUR_LEADERBOARD_ID_91");
		tab.Add(92, "YOUR_LEADERBOARD_ID_92");
		tab.Add(93, "YOUR_LEADERBOARD_ID_93");
		tab.Add(94, "YOUR_LEADERBOARD_ID_94");
		tab.Add(95, "YOUR_LEADERBOARD_ID_95");
		tab.Add(96, "YOUR_LEADERBOARD_ID_96");
		tab.Add(97, "YOUR_LEADERBOARD_ID_97");
		tab.Add(98, "YOUR_LEADERBOARD_ID_98");
		tab.Add(99, "YOUR_LEADERBOARD_ID_99");
		tab.Add(100, "YOUR_LEADERBOARD_ID_100");
		
	}
	
	/// <summary>
	/// Checks ContainsKey before indexing, because the indexer throws KeyNotFoundException for an
	/// absent key. For example, 41 returns its stored string, while 40 or 101 falls through to the
	/// empty string.
	/// </summary>
	public string getLeaderRef(int level)
	{
		if(tab.ContainsKey(level))
		{
			return tab[level];
		}
		// Callers can test for an empty result to detect an unmapped level. It is never null.
		return string.Empty;
	}
	
	
}
