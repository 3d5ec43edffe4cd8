/*
 * Reads the endWidth of a TrailRenderer into endwidthOut and continues through the parameterless
 * ActivateTrigger. A null, destroyed or wrong-typed input sets errorMessage to a fixed text and
 * fires Error, leaving endwidthOut unchanged.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("endWidth", "UnityEngine/TrailRenderer", ParentName="TrailRenderer Get")]
    [VisualLogicBlockDescription("Return endWidth (Single) property of TrailRenderer")]
	public class TrailRendererendWidthGet  : LogicBlock
	{
		#region Variable(s)
		
		public Variable TrailRendererIn; // TrailRenderer
		public Variable endwidthOut; // Single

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
            // Unity's overloaded == on the cast result makes a destroyed renderer fail this test,
            // as well as a missing one.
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
                
                    // The float is read at this moment, and later width changes on the renderer do
                    // not update the output.
                    endwidthOut.Value = TrailRendererObj.endWidth;

                ActivateTrigger();
                return;
            }
		}

		#endregion
	}
}
