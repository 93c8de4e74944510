namespace PlotterClient
{
    static class Other
    {
        /// <summary>
        /// The whole number between '#' and '$' of an answer such as "G3#-15$" (here -15); 0 when
        /// the text holds none.
        /// </summary>
        public static int getparam(string msg)
        {
            int param = 0;
            int start = msg.IndexOf('#');
            int end = msg.IndexOf('$', start + 1);
            if (start < 0 || end < 0) return 0;
            int.TryParse(msg.Substring(start + 1, end - start - 1), out param);
            return param;
        }
    }
}
