namespace talleNia.Properties
{
	/// <summary>
	/// Strongly typed resource class for looking up images.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
	internal class Resources
	{
		private static System.Resources.ResourceManager resourceMan;
		private static System.Globalization.CultureInfo resourceCulture;

		internal Resources()
		{
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Resources.ResourceManager ResourceManager
		{
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					System.Resources.ResourceManager manager = new System.Resources.ResourceManager("talleNia.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = manager;
				}
				return resourceMan;
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Globalization.CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		internal static System.Drawing.Bitmap box
		{
			get {
				object obj = ResourceManager.GetObject("box", resourceCulture);
				return (System.Drawing.Bitmap)obj;
			}
		}

		internal static System.Drawing.Bitmap Exit
		{
			get {
				object obj = ResourceManager.GetObject("Exit", resourceCulture);
				return (System.Drawing.Bitmap)obj;
			}
		}

		internal static System.Drawing.Bitmap newPurchaseOrder
		{
			get {
				object obj = ResourceManager.GetObject("newPurchaseOrder", resourceCulture);
				return (System.Drawing.Bitmap)obj;
			}
		}

		internal static System.Drawing.Bitmap Save
		{
			get {
				object obj = ResourceManager.GetObject("Save", resourceCulture);
				return (System.Drawing.Bitmap)obj;
			}
		}

		internal static System.Drawing.Bitmap threewindow
		{
			get {
				object obj = ResourceManager.GetObject("threewindow", resourceCulture);
				return (System.Drawing.Bitmap)obj;
			}
		}
	}
}
