/*
 * Base for levelled entities, storing a level and an experience value without range checks. The
 * parameterless constructor starts at level 1 with 0 experience, and GetNextExperience returns -1
 * here so subclasses can override it.
 */
namespace AfterLife.Editors.CoH {
    public class Character {

        protected int level;
        protected int experience;

        public int Experience {
            get {
                return experience;
            }
            set {
                experience = value;
            }
        }

        public int Level {
            get {
                return level;
            }
            set {
                level = value;
            }
        }

        public Character() : this(1, 0) { }

        public Character(int level, int experience) {
            this.level = level;
            this.experience = experience;
        }

        public virtual int GetNextExperience() {
            return -1;
        }
    }
}
