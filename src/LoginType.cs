namespace CydaTec
{
    /// <summary>
    /// Screens of MainLogonActivity outside the drawer rows: logon is the help menu, logoff the
    /// sign-in screen; both lie below the first row so no MenuItem value is taken.
    /// </summary>
    public enum LoginType
    {
        logoff = -2,
        logon = -1
    }
}
