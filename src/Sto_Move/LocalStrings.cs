namespace Sto_Move
{
    /// <summary>
    /// The project's hidden string table. Its texts are not part of this tree: each id gives its own
    /// decimal text, so a job whose SQL, column or message comes from here stops there.
    /// </summary>
    public static class LocalStrings
    {
        public static string cn(int id)
        {
            return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        public static string Get(int id)
        {
            return cn(id);
        }
    }

    /// <summary>The second hidden string table; like LocalStrings, an id gives its own decimal text.</summary>
    public static class r
    {
        public static string bz(int id)
        {
            return LocalStrings.cn(id);
        }
    }
}
