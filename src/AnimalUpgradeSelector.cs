/*
 * Each method copies one of this instance's numbers into a static field shared by all scripts;
 * animalNumber feeds both uP and toolTipInt, and the latest call overwrites the earlier value.
 */
using UnityEngine;

public class AnimalUpgradeSelector : MonoBehaviour
{
    public int animalNumber;
    public static int uP;

    public int tradeNumber;
    public static int tradeNumberStatic;

    public static int toolTipInt;

    public void UpgradeMenuOpen()
    {
        uP = animalNumber;
    }

    public void TradeNumberSelector()
    {
        tradeNumberStatic = tradeNumber;
    }

    public void ToolTipSelector()
    {
        toolTipInt = animalNumber;
    }

}
