/*
 * Reads the boolean clearStencilAfterLightingPass flag from a Camera. OnInitializeDefaultData
 * registers two named triggers. In validates the input with an as cast and a null check, then
 * either fires Error with a message or writes the flag to its output and fires the parameterless
 * trigger. It is the read-only counterpart of the Set block that follows it.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockDescriptionAttribute("Return clearStencilAfterLightingPass (Boolean) property of Camera")]
	[VisualLogicBlockAttribute("clearStencilAfterLightingPass", "UnityEngine/Camera", ParentName = "Camera Get")]
	public class CameraclearStencilAfterLightingPassGet : LogicBlock
	{

		public Variable CameraIn;
		public Variable clearstencilafterlightingpassOut;
		[ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			UnityEngine.Camera value = this.CameraIn.Value as UnityEngine.Camera;
			if (value == null)
			{
				this.errorMessage.Value = "Camera is NULL";
				base.ActivateTrigger("Error");
			}
			else
			{
				this.clearstencilafterlightingpassOut.Value = value.clearStencilAfterLightingPass;
				base.ActivateTrigger();
			}
		}
	}
}
