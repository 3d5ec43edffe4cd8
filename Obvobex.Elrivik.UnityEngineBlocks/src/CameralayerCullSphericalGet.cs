/*
 * Reads the boolean layerCullSpherical setting of a Camera into layercullsphericalOut. Entering In
 * casts the input to Camera. On null it writes the fixed message and fires Error; otherwise it
 * copies the flag and makes the parameterless trigger call.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockDescriptionAttribute("Return layerCullSpherical (Boolean) property of Camera")]
	[VisualLogicBlockAttribute("layerCullSpherical", "UnityEngine/Camera", ParentName = "Camera Get")]
	public class CameralayerCullSphericalGet : LogicBlock
	{

		public Variable CameraIn;
		public Variable layercullsphericalOut;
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
				this.layercullsphericalOut.Value = value.layerCullSpherical;
				base.ActivateTrigger();
			}
		}
	}
}
