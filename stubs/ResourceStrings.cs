// Stand-in for the other version's hidden-string table, which this program does not have.
// AboutForm's texts are hidden behind these ids; none is decoded here: each id's digits are
// returned as its text.
static class ResourceStrings
{
    public static string DecodeString(int id)
    {
        return id.ToString();
    }
}
