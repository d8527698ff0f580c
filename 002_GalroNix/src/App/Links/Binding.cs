/*
 * Pairs a FaceRegion with a PersonName that may be absent; the region is fixed at construction,
 * while the person can be set or replaced later through SetTransport.
 */
namespace App.Links
{
    public class Binding
    {
        private FaceRegion region;
        private People.PersonName person;
        /// <summary>
        /// Leaves the person null, so GetTransport returns null until SetTransport is called.
        /// </summary>
        public Binding(FaceRegion region)
        {
            this.region = region;
            this.person = null;
        }
        public Binding(FaceRegion region, People.PersonName person)
        {
            this.region = region;
            this.person = person;
        }
        public FaceRegion GetSession()
        {
            return this.region;
        }
        public People.PersonName GetTransport()
        {
            return this.person;
        }
        public void SetTransport(People.PersonName person)
        {
            this.person = person;
        }
    }
}
