namespace FENLETEC.Classes.Configuration.Repertorium
{
    /// <summary>
    /// Settings of the plug-ins.
    /// </summary>
    public class Plugins
    {
        public LORRORIX LORRORIX { get; set; }

        public Plugins()
        {
            LORRORIX = new LORRORIX();
        }
    }
}
