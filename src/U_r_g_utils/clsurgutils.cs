namespace U_r_g_utils
{
    public static class clsurgutils
    {
        /// <summary>
        /// One member for each body-part set that clsurgentnodes holds.
        /// </summary>
        public enum enumparttypes
        {
            head,
            spine,
            arm_left,
            arm_right,
            leg_left,
            leg_right
        }
    }
}
