/*
 * Lets a user drop one file onto the control to set the view model's file path. Drag enter, over
 * and leave show no drop effect for payloads whose single path fails RPCProxyModel.IsValidPath.
 * Drop checks the path again, stores it and marks the proxy as mapped.
 */
using System.Windows;
using System.Windows.Controls;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.Models;

namespace Chaos.VRay4Revit.Addin.UI.Materials
{
	/// <summary>
	/// Interaction logic for RPCProxy.xaml
	/// </summary>
	public partial class RPCProxy : UserControl
	{
		/// <summary>
		/// Null when DataContext is unset or holds another type, so drops are then ignored.
		/// </summary>
		private RPCProxyViewModel ViewModel => DataContext as RPCProxyViewModel;

		public RPCProxy()
		{
			InitializeComponent();
		}

		private static bool IsValidPayload(DragEventArgs e)
		{
			var filePath = e.GetSingleFilePath();
			return RPCProxyModel.IsValidPath(filePath);
		}

		/// <summary>
		/// Valid payloads are left unhandled, which keeps the default drag effect.
		/// </summary>
		private static void HandleDragEvent(DragEventArgs e)
		{
			if(!IsValidPayload(e))
			{
				e.Effects = DragDropEffects.None;
				e.Handled = true;
			}
		}

		private void OnDragEnter(object sender, DragEventArgs e) => HandleDragEvent(e);

		private void OnDragOver(object sender, DragEventArgs e) => HandleDragEvent(e);

		private void OnDragLeave(object sender, DragEventArgs e) => HandleDragEvent(e);

		private void OnDrop(object sender, DragEventArgs e)
		{
			if(ViewModel != null)
			{
				var filePath = e.GetSingleFilePath();
				if(RPCProxyModel.IsValidPath(filePath))
				{
					ViewModel.FilePath = filePath;
					if(!ViewModel.IsMapped)
					{
						ViewModel.IsMapped = true;
					}
				}
			}
		}
	}
}
