/*
 * Reads the startWidth of a TrailRenderer into startwidthOut and continues through the
 * parameterless ActivateTrigger. Input that is not a live TrailRenderer sets a fixed errorMessage
 * and fires Error instead, without writing startwidthOut.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("startWidth", "UnityEngine/TrailRenderer", ParentName="TrailRenderer Get")]
    [VisualLogicBlockDescription("Return startWidth (Single) property of TrailRenderer")]
	public class TrailRendererstartWidthGet  : LogicBlock
	{
		#region Variable(s)
		
		public Variable TrailRendererIn; // TrailRenderer
		public Variable startwidthOut; // Single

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
            // The null test runs on the as result with Unity's == operator, so a missing,
            // wrong-typed or destroyed renderer all give false.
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
                
                    // The width is sampled at this call and is not kept in sync with the renderer
                    // afterwards.
                    startwidthOut.Value = TrailRendererObj.startWidth;

                ActivateTrigger();
                return;
            }
		}

		#endregion
	}
}
