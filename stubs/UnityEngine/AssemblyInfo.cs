// Stand-in for Unity: the switches that only tests may throw (an ad not ready, a paid purchase) are open to the tests alone.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]
