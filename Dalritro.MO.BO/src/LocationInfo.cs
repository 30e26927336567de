/*
 * Carries summary counts for one location. These are its child locations broken down by type, the
 * samples in it broken down by entity type, and the number of empty box positions. Every value is
 * a plain settable integer, and nothing here computes the totals.
 */
namespace Dalritro.MO.BO
{
    public class LocationInfo
    {
        public int LocationID { get; set; }
        public int ChildLocationCount { get; set; }
        public int BuildingCount { get; set; }
        public int RoomCount { get; set; }
        public int FreezerCount { get; set; }
        public int ShelfCount { get; set; }
        public int RackCount { get; set; }
        public int DrawerCount { get; set; }
        public int BoxCount { get; set; }

        public int SampleCount { get; set; }
        public int OligoCount { get; set; }
        public int VectorCount { get; set; }
        public int PlasmidCount { get; set; }
        public int PCRCount { get; set; }
        public int DNACount { get; set; }
        public int BacteriaCount { get; set; }
        public int GlycerolStockCount { get; set; }
        public int WormCount { get; set; }

        public int BoxEmptyCount { get; set; }
    }
}
