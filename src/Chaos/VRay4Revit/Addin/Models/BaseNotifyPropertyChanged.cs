using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Chaos.VRay4Revit.Addin.Models
{
	/// <summary>
	/// Raises PropertyChanged for the named property, by default the calling member.
	/// </summary>
	public class BaseNotifyPropertyChanged : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
