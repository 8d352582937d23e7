using System.CodeDom.Compiler;

namespace AddressEditor
{
	[GeneratedCode("Microsoft.VisualStudio.TextTemplating", "16.0.0.0")]
	public class SettingsTextTemplate : App.Core.TextTemplateBase
	{
		public virtual string TransformText()
		{
			Write(App.Text.StringTable.Bdm());
			return GenerationEnvironment.ToString();
		}
	}
}
