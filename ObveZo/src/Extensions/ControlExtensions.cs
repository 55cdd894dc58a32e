/*
 * Copies a Windows Forms control by reflection: writable public property values go onto a new
 * instance, then each child is copied recursively as its runtime type.
 */
using System;
using System.Windows.Forms;

namespace ObveZo.Extensions
{
	public static class ControlExtensions
	{
		public static T Clone<T>(this T controlToClone) where T : Control
		{
			// Properties come from T, not the runtime type, so subclass-only properties are
			// skipped when T is a base type.
			var controlProperties = typeof(T).GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
			// T needs a public parameterless constructor, or this throws.
			T instance = Activator.CreateInstance<T>();

			foreach (var propInfo in controlProperties)
			{
				if (propInfo.CanWrite)
				{
					// Copying Parent would add the copy to the original's container.
					if (propInfo.Name != "WindowTarget" && propInfo.Name != "Parent")
						propInfo.SetValue(instance, propInfo.GetValue(controlToClone, null), null);
				}
			}

			foreach (Control control in controlToClone.Controls)
				instance.Controls.Add(CloneAsRuntimeType(control));

			return instance;
		}

		private static Control CloneAsRuntimeType(Control control)
		{
			// Closes Clone over the child's runtime type, so its subclass properties are copied
			// too.
			var cloneMethod = typeof(ControlExtensions).GetMethod("Clone").MakeGenericMethod(control.GetType());
			return (Control)cloneMethod.Invoke(null, new object[] { control });
		}
	}
}
