/*
 * Exposes Graphics.DrawMeshNow with a mesh, a position and a rotation as a logic block.
 * DrawMeshNow draws at the moment of the call with whatever material pass is currently active, so
 * no material input is taken. In casts the inputs, draws, copies them to the outputs, then
 * activates the Exit trigger and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("DrawMeshNow", "UnityEngine/Graphics", ParentName = "Graphics Do")]
    [VisualLogicBlockDescription(@"Graphics.DrawMeshNow()

Input parameters:
 - mesh (Mesh)
 - position (Vector3)
 - rotation (Quaternion)

Output parameters:
 - mesh (Mesh)
 - position (Vector3)
 - rotation (Quaternion)
")]
    public class GraphicsDrawMeshNowDo : LogicBlock
    {
		public Variable meshIn;
		public Variable meshOut;

		[Parameter(VariableType.In, typeof(Vector3), Name = "position")]
		public Variable positionIn;

		[Parameter(VariableType.Out, typeof(Vector3), Name = "position")]
		public Variable positionOut;

		[Parameter(VariableType.In, typeof(Quaternion), Name = "rotation")]
		public Variable rotationIn;

		[Parameter(VariableType.Out, typeof(Quaternion), Name = "rotation")]
		public Variable rotationOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Vector3 and Quaternion are unboxed, so a null in either input throws before anything
			// is drawn or copied.
			Graphics.DrawMeshNow((Mesh)meshIn.Value, (Vector3)positionIn.Value, (Quaternion)rotationIn.Value);
			
			meshOut.Value = meshIn.Value;
			positionOut.Value = positionIn.Value;
			rotationOut.Value = rotationIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		    return true;
		}

    }
}
