/*
 * Holds the six page controls that the constructor creates and docks, one per tab page, and keeps
 * them for the life of the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlSkin.AlControl.AlButton;
using ControlExs;
using Alvovo.Entity;
using Alvovo.AlvovoChild;

namespace Alvovo
{
	public partial class AlvovoCommandEdit : Form
	{

		private AlvovoGrand alvovoGrand;

		private AlvovoText alvovoText;

		private AlvovoMouse alvovoMouse;

		private AlvovoHotKey alvovoHotKey;

		private AlvovoMedia alvovoMedia;

		private AlvovoShortcuts alvovoShortcuts;
	}
}
