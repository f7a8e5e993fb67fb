namespace PriveRixBase.Model
{
    /// <summary>
    /// The signed-in user.
    /// </summary>
    public class T_USER
    {
        public int user_id { get; set; }
    }
}
