using SolroRel.Command.Business;

namespace SolroRel.Command.Base
{
    /// <summary>
    /// A fraction collector's racks and the tube it is at, Home at start.
    /// </summary>
    public abstract class FCBase
    {
        private readonly RackItem[] _racks;

        protected FCBase(RackItem[] racks)
        {
            _racks = racks;
        }

        protected int RackCount { get { return _racks.Length; } }

        /// <summary>
        /// Set while the tube feeder runs; feeding a tube is offered only then.
        /// </summary>
        public bool ProducerThreadStartFlag { get; set; }

        public TubeItem CurrentTube { get; set; } = new TubeItem { RackId = 0, Column = '0', Row = 0 };

        /// <summary>
        /// Racks are numbered from 1; an id with no rack gives null.
        /// </summary>
        public RackItem GetRackItem(int id)
        {
            return (id >= 1 && id <= _racks.Length) ? _racks[id - 1] : null;
        }
    }
}
