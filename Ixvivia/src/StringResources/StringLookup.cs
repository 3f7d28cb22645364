namespace StringResources
{
    /// <summary>
    /// Stand-in for the product's hidden string table, which is not part of this source. It holds
    /// no strings and decodes nothing: every string id answers the placeholder "#" + id, and every
    /// flag answers false.
    /// </summary>
    public static class StringLookup
    {
        public static string e8Z2cyNK3(int id)
        {
            return "#" + id;
        }

        public static string GetString(int id)
        {
            return "#" + id;
        }

        public static bool ee2RJTFW8(int id)
        {
            return false;
        }
    }
}
