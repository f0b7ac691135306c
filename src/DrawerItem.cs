namespace CydaTec
{
    /// <summary>
    /// One drawer row: its icon (a drawable id) and its name.
    /// </summary>
    public class DrawerItem
    {
        public int icon { get; set; }
        public string name { get; set; }
    }
}
