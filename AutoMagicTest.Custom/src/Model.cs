/*
 * Base for stored records: Id 0 means not yet saved, and only a positive Id counts as stored.
 */
namespace AutoMagicTest.Custom
{
    public class Model
    {
        public long Id { get; set; }

        public bool IsStored { get { return Id > 0; } }

        public Model()
        {
            Id = 0;
        }
    }
}
