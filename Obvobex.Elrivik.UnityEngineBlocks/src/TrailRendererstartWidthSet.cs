/*
 * Writes startWidthIn onto the startWidth of a TrailRenderer and forwards the same renderer on
 * TrailRendererOut. A null, destroyed or wrong-typed renderer input sets errorMessage to a fixed
 * text and fires Error, and then no width is written.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("startWidth", "UnityEngine/TrailRenderer", ParentName="TrailRenderer Set")]
    [VisualLogicBlockDescription("Sets startWidth (Single) property of TrailRenderer")]
	public class TrailRendererstartWidthSet  : LogicBlock
	{
		#region Variable(s)
		
		public Variable TrailRendererIn; // TrailRenderer
		public Variable startWidthIn; // Single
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
            // Unity's == treats a destroyed component as null, so only a live TrailRenderer sets
            // _check to true.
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
                
                    // startWidthIn is cast to float and applied to the component itself, so every
                    // reference to that renderer sees the new start width.
                    TrailRendererObj.startWidth = (float)startWidthIn.Value;
                    // Forwarding the renderer lets later Set blocks change further properties on
                    // the same component.
                    TrailRendererOut.Value = TrailRendererObj;

                ActivateTrigger();
                return;
            }
		}

		#endregion
	}
}
