using System.Windows.Forms;

namespace BelraVio
{
	/// <summary>
	/// Test database window; only frmMain.buttonImport_Click opens it.
	/// </summary>
	public class frmTestDatabase : Form
	{
		public frmTestDatabase()
		{
			Text = "Test Database";
		}
	}
}
