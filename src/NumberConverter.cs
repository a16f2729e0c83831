/// <summary>
/// Turns a number into its display text: "#,###0" below a million, then three decimals with the
/// short scale name (Mil, Bil, Tri, q, Q, s, S, O, N, D), as Visitors.VisitorUIUpdate shows visitors.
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
    /// A weight (Cthulhu's and the sacrifice prices) keeps up to two decimals below a thousand,
    /// since a small animal weighs less than one. No caller asks for the third flag's form, so it
    /// changes nothing.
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
        if (weight && number < 1000f)
        {
            return number.ToString("#,##0.##");
        }
        return number.ToString("#,###0");
    }
}
