namespace CydaTec.Fragments
{
    /// <summary>
    /// Positions of the sign-in screen's sections (array sections); UserProfile is the sign-in
    /// screen itself.
    /// </summary>
    public enum Index
    {
        Product = 0,
        SerialNoCheck = 1,
        ContactUs = 2,
        SupportCourse = 3,
        ProductCommunity = 4,
        Support = 5,
        News = 6,
        UserProfile
    }
}
