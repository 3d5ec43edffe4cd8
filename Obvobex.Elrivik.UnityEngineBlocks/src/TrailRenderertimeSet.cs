/*
 * Writes timeIn onto the time property of a TrailRenderer and forwards the same renderer on
 * TrailRendererOut. If the input is not a live TrailRenderer, errorMessage gets a fixed text,
 * Error fires, and the renderer is not touched.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("time", "UnityEngine/TrailRenderer", ParentName="TrailRenderer Set")]
    [VisualLogicBlockDescription("Sets time (Single) property of TrailRenderer")]
	public class TrailRenderertimeSet  : LogicBlock
	{
		#region Variable(s)
		
		public Variable TrailRendererIn; // TrailRenderer

		// time
        [Parameter(VariableType.In, typeof(float), Name = "time")]
		public Variable timeIn;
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
            // Unity's == on the as result gives true for null, destroyed and wrong-typed input, so
            // all three go to the Error branch.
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
                
                    // The new time is written onto the component itself, so every reference to
                    // that renderer sees it.
                    TrailRendererObj.time = (float)timeIn.Value;
                    // Forwarding the renderer keeps it available to any block chained after this
                    // one.
                    TrailRendererOut.Value = TrailRendererObj;

                ActivateTrigger();
                return;
            }
		}

		#endregion
	}
}
