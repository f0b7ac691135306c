namespace CydaTec
{
    /// <summary>
    /// Rows of the full drawer (array Sections), in order.
    /// </summary>
    public enum MenuItem
    {
        product_model = 0,
        serial_no = 1,
        contact_us = 2,
        new_course = 3,
        agp = 4,
        support = 5,
        news = 6
    }
}
