namespace E_MMC
{
    /// <summary>
    /// One element of the periodic table, as read from a line of periodicTable.txt.
    /// </summary>
    public class Element
    {
        public int AtomicNumber { get; private set; }
        public string Name { get; private set; }
        public string Symbol { get; private set; }
        public float Mass { get; private set; }

        public Element(int atomicNumber, string name, string symbol, float mass)
        {
            AtomicNumber = atomicNumber;
            Name = name;
            Symbol = symbol;
            Mass = mass;
        }
    }
}
