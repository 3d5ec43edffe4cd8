/*
 * Reads the time value of a TrailRenderer into timeOut and continues through the parameterless
 * ActivateTrigger. A null, destroyed or wrong-typed input sets a fixed errorMessage and fires
 * Error, so timeOut is not written.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("time", "UnityEngine/TrailRenderer", ParentName="TrailRenderer Get")]
    [VisualLogicBlockDescription("Return time (Single) property of TrailRenderer")]
	public class TrailRenderertimeGet  : LogicBlock
	{
		#region Variable(s)
		
		public Variable TrailRendererIn; // TrailRenderer

		// time
        [Parameter(VariableType.Out, typeof(float), Name = "time")]
		public Variable timeOut;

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
            // The null test uses Unity's overloaded ==, so a destroyed renderer is rejected along
            // with missing and wrong-typed input.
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
                
                    // The value is read once at this call, and later changes on the renderer do
                    // not update timeOut.
                    timeOut.Value = TrailRendererObj.time;
                ActivateTrigger();
                return;
            }
		}

		#endregion
	}
}
