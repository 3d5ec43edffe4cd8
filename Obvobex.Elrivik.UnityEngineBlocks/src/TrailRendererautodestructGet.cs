/*
 * Reads the autodestruct flag of a TrailRenderer into autodestructOut and continues through the
 * parameterless ActivateTrigger. Without a usable TrailRenderer, the block writes a fixed message
 * to errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("autodestruct", "UnityEngine/TrailRenderer", ParentName="TrailRenderer Get")]
    [VisualLogicBlockDescription("Return autodestruct (Boolean) property of TrailRenderer")]
	public class TrailRendererautodestructGet  : LogicBlock
	{
		#region Variable(s)
		
		public Variable TrailRendererIn; // TrailRenderer
		public Variable autodestructOut; // Boolean

		// Error message
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		#endregion
		
		#region Triggers
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
            // The comparison uses UnityEngine.Object's overloaded ==, so a destroyed renderer
            // counts as null here, just like a missing or wrong-typed input.
            bool _check = !( (TrailRendererIn.Value as UnityEngine.TrailRenderer) == null );
            if (_check != true)
            {
                errorMessage.Value = "TrailRenderer is NULL";;

                ActivateTrigger("Error");
                return;
            }
            if (_check)
            {
                // The as cast is repeated to get a typed reference, which is non-null here because
                // _check was true.
                UnityEngine.TrailRenderer TrailRendererObj = TrailRendererIn.Value as UnityEngine.TrailRenderer;
                
                    autodestructOut.Value = TrailRendererObj.autodestruct;

                ActivateTrigger();
                return;
            }
		}

		#endregion
	}
}
