/*
 * Writes endWidthIn onto the endWidth of a TrailRenderer and then forwards that renderer on
 * TrailRendererOut. When the input is not a live TrailRenderer, errorMessage gets a fixed text,
 * Error fires and the renderer is left as it was.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("endWidth", "UnityEngine/TrailRenderer", ParentName="TrailRenderer Set")]
    [VisualLogicBlockDescription("Sets endWidth (Single) property of TrailRenderer")]
	public class TrailRendererendWidthSet  : LogicBlock
	{
		#region Variable(s)
		
		public Variable TrailRendererIn; // TrailRenderer
		public Variable endWidthIn; // Single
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
            // as combined with Unity's == sends null, destroyed and wrong-typed input alike to the
            // Error branch.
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
                
                    // endWidthIn is cast to float, the property's type. This happens after the
                    // renderer check, so a bad renderer is reported before the width input is
                    // read.
                    TrailRendererObj.endWidth = (float)endWidthIn.Value;
                    // The same component goes out, so a chained block works on the renderer just
                    // changed.
                    TrailRendererOut.Value = TrailRendererObj;

                ActivateTrigger();
                return;
            }
		}

		#endregion
	}
}
