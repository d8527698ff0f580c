/*
 * Holds one album's data: identifiers, name and text fields, size, visibility, a cover photo, and
 * two timestamps, each kept both as the raw double and as a nullable DateTime. Every constructor
 * routes through the eleven-argument one, which gets each nullable DateTime by passing the double
 * to ApiParser.dk. Equality and hashing use only the Id, so two instances with the same Id count
 * as the same album whatever their other fields hold.
 */
using System;

namespace GalroNix.WeLive.Facebook
{
    public class Album
    {
        private string id;
        private string owner;
        private string title;
        private string name;
        private DateTime? created;
        private double createdUnix;
        private DateTime? updated;
        private double updatedUnix;
        private string location;
        private string description;
        private string link;
        private int size;
        /// <summary>
        /// No constructor assigns cover, so it stays null until the Cover setter runs.
        /// </summary>
        private Photo cover;
        private string visible;

        /// <summary>
        /// Fills Id, Owner, Title, Link and Visible with empty strings and both timestamps and Size
        /// with 0; because Id is empty, any two albums built this way compare equal under ==.
        /// </summary>
        public Album(string name, string location, string description) : this(string.Empty, string.Empty, string.Empty, name, 0, 0, location, description, string.Empty, 0, string.Empty)
        {
        }

        /// <summary>
        /// Same defaults as the three-argument constructor, except that the given visibility is
        /// kept.
        /// </summary>
        public Album(string name, string location, string description, string visible) : this(string.Empty, string.Empty, string.Empty, name, 0, 0, location, description, string.Empty, 0, visible)
        {
        }

        /// <summary>
        /// Each double is stored as given, and next to it the value ApiParser.dk returns for it;
        /// the pair is set together only here and is not linked afterwards.
        /// </summary>
        public Album(string id, string owner, string title, string name, double createdUnix, double updatedUnix, string location, string description, string link, int size, string visible)
        {
            this.id = id;
            this.owner = owner;
            this.title = title;
            this.name = name;
            created = ApiParser.dk(createdUnix);
            this.createdUnix = createdUnix;
            updated = ApiParser.dk(updatedUnix);
            this.updatedUnix = updatedUnix;
            this.location = location;
            this.description = description;
            this.link = link;
            this.size = size;
            this.visible = visible;
        }

        public string Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        public string Owner
        {
            get
            {
                return owner;
            }
            set
            {
                owner = value;
            }
        }

        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public DateTime? Created
        {
            get
            {
                return created;
            }
            set
            {
                created = value;
            }
        }

        /// <summary>
        /// Setting CreatedUnix does not recompute Created, and setting Created does not change
        /// CreatedUnix, so a caller changing one must set the other itself.
        /// </summary>
        public double CreatedUnix
        {
            get
            {
                return createdUnix;
            }
            set
            {
                createdUnix = value;
            }
        }

        public DateTime? Updated
        {
            get
            {
                return updated;
            }
            set
            {
                updated = value;
            }
        }

        /// <summary>
        /// Like CreatedUnix, this stays independent of Updated after construction.
        /// </summary>
        public double UpdatedUnix
        {
            get
            {
                return updatedUnix;
            }
            set
            {
                updatedUnix = value;
            }
        }

        public string Location
        {
            get
            {
                return location;
            }
            set
            {
                location = value;
            }
        }

        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }

        public string Link
        {
            get
            {
                return link;
            }
            set
            {
                link = value;
            }
        }

        public int Size
        {
            get
            {
                return size;
            }
            set
            {
                size = value;
            }
        }

        public Photo Cover
        {
            get
            {
                return cover;
            }
            set
            {
                cover = value;
            }
        }

        public string Visible
        {
            get
            {
                return visible;
            }
            set
            {
                visible = value;
            }
        }

        /// <summary>
        /// Depends on what ApiParser.dk returned for createdUnix at construction, or on any later
        /// assignment to Created.
        /// </summary>
        public bool HasCreatedTime()
        {
            return created.HasValue;
        }

        public override bool Equals(object obj)
        {
            // The as cast yields null for a null or non-Album argument, so such arguments compare
            // unequal, since this is never null.
            return this == (obj as Album);
        }

        public static bool operator ==(Album left, Album right)
        {
            // Handles both the same-instance case and the both-null case before any member is
            // read.
            if (object.ReferenceEquals(left, right))
            {
                return true;
            }
            // The casts to object make these reference null checks instead of calls back into this
            // operator; with both sides non-null, only Id decides, by string equality, so two null
            // Ids also match.
            return (object)left != null && (object)right != null && left.Id == right.Id;
        }

        public static bool operator !=(Album left, Album right)
        {
            return !(left == right);
        }

        /// <summary>
        /// Built from id alone, which keeps it consistent with ==; Id must be non-null here,
        /// because calling GetHashCode on a null id throws NullReferenceException.
        /// </summary>
        public override int GetHashCode()
        {
            return id.GetHashCode();
        }
    }
}
