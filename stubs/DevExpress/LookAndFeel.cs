// Stand-in for DevExpress DevExpress.LookAndFeel: plain WinForms replacement written from this
// program's callers; not the vendor's library. A skin is only a name here: it changes nothing on
// screen.
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
	public partial class UserLookAndFeel
	{
		string skin = "Caramel";
		public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
		public string SkinName { get => skin; set => skin = value; }
		public bool UseWindowsXPTheme { get; set; }
	}

	// The program-wide look and feel; every instance shares UserLookAndFeel.Default.
	public partial class DefaultLookAndFeel : Component
	{
		public DefaultLookAndFeel() { }
		public DefaultLookAndFeel(IContainer container) => container?.Add(this);
		public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
	}
}
