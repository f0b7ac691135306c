namespace CydaTec.Fragments
{
    /// <summary>
    /// Positions of the sign-in screen's sections (array sections); Login is the sign-in
    /// screen itself.
    /// </summary>
    public enum Index
    {
        Product = 0,
        SerialNoCheck = 1,
        ContactUs = 2,
        Course = 3,
        AGP = 4,
        Support = 5,
        News = 6,
        Login
    }
}
