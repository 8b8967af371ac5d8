// A command that runs a delegate.
using System;
using System.Windows.Input;

namespace Chaos.VRay4Revit.Addin
{
	/// <summary>
	/// Runs the given action with the command parameter; it can always execute.
	/// </summary>
	public class RelayCommand : ICommand
	{
		private readonly Action<object> execute;

		public RelayCommand(Action<object> execute)
		{
			this.execute = execute ?? throw new ArgumentNullException(nameof(execute));
		}

		public event EventHandler CanExecuteChanged;

		public bool CanExecute(object parameter)
		{
			return true;
		}

		public void Execute(object parameter)
		{
			execute(parameter);
		}
	}
}
