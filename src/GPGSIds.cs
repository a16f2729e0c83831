/// <summary>
/// Holds achievement identifiers as public string constants that callers pass wherever an
/// achievement ID is expected; being const, the values are compiled into each calling assembly.
/// </summary>
public static class GPGSIds {
	public const string achievement_sell_your_zoo = "ACHIEVEMENT_ID_SELL_YOUR_ZOO";
	public const string achievement_boost_apprentice = "ACHIEVEMENT_ID_BOOST_APPRENTICE";
	public const string achievement_animal_collector_apprentice = "ACHIEVEMENT_ID_ANIMAL_COLLECTOR_APPRENTICE";
	public const string achievement_trade_apprentice = "ACHIEVEMENT_ID_TRADE_APPRENTICE";
	public const string achievement_robot_monkey = "ACHIEVEMENT_ID_ROBOT_MONKEY";
	public const string achievement_open_for_business = "ACHIEVEMENT_ID_OPEN_FOR_BUSINESS";
}
