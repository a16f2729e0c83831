/// <summary>
/// Turns a number into its display text: up to two decimals below a thousand (an income of $0.2
/// per visitor, a weight below one), "#,###0" below a million, then three decimals with the short
/// scale name (Mil, Bil, Tri, q, Q, s, S, O, N, D), as Visitors.VisitorUIUpdate shows visitors.
/// </summary>
public class NumberConverter
{
    public static readonly NumberConverter Instance = new NumberConverter();

    static readonly float[] scaleValues = { 1e33f, 1e30f, 1e27f, 1e24f, 1e21f, 1e18f, 1e15f, 1e12f, 1e9f, 1e6f };
    static readonly string[] scaleNames = { " D", " N", " O", " S", " s", " Q", " q", " Tri", " Bil", " Mil" };

    public string GetNumberIntoString(float number)
    {
        return GetNumberIntoString(number, false, false);
    }

    public string GetNumberIntoString(float number, bool weight)
    {
        return GetNumberIntoString(number, weight, false);
    }

    /// <summary>
    /// Weights (Cthulhu's and the sacrifice prices) show as every other number does, and no caller
    /// asks for the third flag's form, so neither flag changes the text.
    /// </summary>
    public string GetNumberIntoString(float number, bool weight, bool unused)
    {
        for (int i = 0; i < scaleValues.Length; i++)
        {
            if (number >= scaleValues[i])
            {
                return (number / scaleValues[i]).ToString("f3") + scaleNames[i];
            }
        }
        if (number < 1000f)
        {
            return number.ToString("#,##0.##");
        }
        return number.ToString("#,###0");
    }
}
