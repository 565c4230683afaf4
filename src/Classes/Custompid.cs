namespace CaltaZo.Classes
{
    /// <summary>
    /// A custom PID of a reading profile's coding list: the unit's header, the reply's service byte, the request,
    /// a formula number and the reply mask, with the hash that marks it and whether it is disabled.
    /// </summary>
    public partial class Custompid
    {
        public int Header { get; set; }
        public int Response { get; set; }
        public string Request { get; set; }
        public int Formula { get; set; }
        public string Mask { get; set; }
        public uint Hash { get; set; }
        public bool Disabled { get; set; }

        public Custompid() { }

        public Custompid(int header, int response, string request, int formula, string mask, uint temp3 = 0, bool disabled = false)
        {
            Header = header;
            Response = response;
            Request = request;
            Formula = formula;
            Mask = mask;
            Hash = temp3;
            Disabled = disabled;
        }

        public override string ToString() => Header.ToString("X3") + " " + Request + (Disabled ? " (disabled)" : "");
    }
}
