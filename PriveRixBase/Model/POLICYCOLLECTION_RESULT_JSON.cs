namespace PriveRixBase.Model
{
    /// <summary>
    /// The policy server's answer to a save or delete of a bookmark; statusCode 0 means success.
    /// </summary>
    public class POLICYCOLLECTION_RESULT_JSON
    {
        public int statusCode { get; set; }
    }
}
