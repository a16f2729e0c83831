namespace FuzzyString
{
    /// <summary>
    /// Options to use when comparing two strings.
    /// </summary>
    public enum FuzzyStringComparisonOptions
    {
        /// <summary>
        /// The comparison will use the Hamming Distance algorithm.
        /// </summary>
        UseHammingDistance,

        /// <summary>
        /// The comparison will use the Jaccard Distance algorithm.
        /// </summary>
        UseJaccardDistance,

        /// <summary>
        /// The comparison will use the Jaro Distance algorithm.
        /// </summary>
        UseJaroDistance,

        /// <summary>
        /// The comparison will use the Jaro Winkler Distance algorithm.
        /// </summary>
        UseJaroWinklerDistance,

        /// <summary>
        /// The comparison will use the Levenshtein Distance algorithm.
        /// </summary>
        UseLevenshteinDistance,

        /// <summary>
        /// The comparison will use the Longest Common Subsequence algorithm.
        /// </summary>
        UseLongestCommonSubsequence,

        /// <summary>
        /// The comparison will use the Longest Common Substring algorithm.
        /// </summary>
        UseLongestCommonSubstring,

        /// <summary>
        /// The comparison will use the Normalized Levenshtein Distance algorithm.
        /// </summary>
        UseNormalizedLevenshteinDistance,

        /// <summary>
        /// The comparison will use the Overlap Coefficient algorithm.
        /// </summary>
        UseOverlapCoefficient,

        /// <summary>
        /// The comparison will use the Ratcliff Obershelp Similarity algorithm.
        /// </summary>
        UseRatcliffObershelpSimilarity,

        /// <summary>
        /// The comparison will use the Sorensen Dice Distance algorithm.
        /// </summary>
        UseSorensenDiceDistance,

        /// <summary>
        /// The comparison will use the Tanimoto Coefficient algorithm.
        /// </summary>
        UseTanimotoCoefficient,

        /// <summary>
        /// The comparison will be case sensitive.
        /// </summary>
        CaseSensitive
    }
}
