namespace FuzzyString
{
    /// <summary>
    /// How closely two strings must match to be deemed the same (0.4f, 0.6f, 0.8f or specify manually).
    /// </summary>
    public enum FuzzyStringComparisonTolerance
    {
        /// <summary>
        /// The strings must be a strong match to be deemed identical (0.8f).
        /// Example: AbraZhamLinkin is strongly similar to AbrahamLincoln.
        /// </summary>
        Strong,

        /// <summary>
        /// The strings must be a normal match to be deemed identical (0.6f).
        /// Example: AbraZ not likely similar to AbrahamLincoln.
        /// </summary>
        Normal,

        /// <summary>
        /// The strings can be a weak match to be deemed identical (0.4f).
        /// Example: strate similar to strawberry.
        /// </summary>
        Weak,

        /// <summary>
        /// Specify the proportion of matching needed between the two strings
        /// to be deemed a match (double: between 0.0 and 1.0).
        /// </summary>
        Manual
    }
}
