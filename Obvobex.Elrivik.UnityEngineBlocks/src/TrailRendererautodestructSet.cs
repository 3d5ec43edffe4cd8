/*
 * Sets the autodestruct flag on a TrailRenderer from autodestructIn and forwards the same renderer
 * on TrailRendererOut for following blocks. A missing, destroyed or wrong-typed renderer goes to
 * the Error trigger with a fixed message, and no property is changed.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("autodestruct", "UnityEngine/TrailRenderer", ParentName="TrailRenderer Set")]
    [VisualLogicBlockDescription("Sets autodestruct (Boolean) property of TrailRenderer")]
	public class TrailRendererautodestructSet  : LogicBlock
	{
		#region Variable(s)
		
		public Variable TrailRendererIn; // TrailRenderer
		public Variable autodestructIn; // Boolean
		public Variable TrailRendererOut; // TrailRenderer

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
            // _check is true only for a live TrailRenderer, since Unity's == treats destroyed
            // objects as null.
            bool _check = !( (TrailRendererIn.Value as UnityEngine.TrailRenderer) == null );
            if (_check != true)
            {
                errorMessage.Value = "TrailRenderer is NULL";;

                ActivateTrigger("Error");
                return;
            }
            if (_check)
            {
                UnityEngine.TrailRenderer TrailRendererObj = TrailRendererIn.Value as UnityEngine.TrailRenderer;
                
                    // autodestructIn is cast to bool and written directly onto the renderer
                    // component, so every reference to that component sees the change.
                    TrailRendererObj.autodestruct = (bool)autodestructIn.Value;
                    // Passing the renderer on lets several Set blocks be chained on one component.
                    TrailRendererOut.Value = TrailRendererObj;

                ActivateTrigger();
                return;
            }
		}

		#endregion
	}
}
