/*
 * Wraps one integer save entry, exposing its ID and a Value that reads and writes that entry.
 */
using AfterLife.Tools.UE;

namespace AfterLife.Editors.GoWJ {
	public class Stat {
		protected UeEntry<int> entry;
		
		public Stat(UeEntry<int> entry) {
			this.entry = entry;
		}
		
		public int ID {
			get {
				return entry.ID;
			}
		}
		
		public int Value {
			get {
				return entry.Value;
			}
			set {
				entry.Value = value;
			}
		}
	}
}
