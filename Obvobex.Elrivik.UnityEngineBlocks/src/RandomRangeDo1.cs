/*
 * Draws a random integer from the min and max inputs with Unity's Random.Range and stores it in
 * result. It echoes both inputs to their outputs and fires the unnamed trigger followed by the
 * custom triggers.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock( "Range", "UnityEngine/Random", ParentName = "Random Do" ),
    VisualLogicBlockDescription (
        "Random.Range()\r\n\r\n" +
        "Input parameters:\r\n" +
        " - min (Int32)\r\n" +
        " - max (Int32)\r\n\r\n" + 
        "Output parameters:\r\n" +
        " - min (Int32)\r\n" +
        " - max (Int32)\r\n" +
        " - result (Int32)\r\n"
    )]
    public class RandomRangeDo1 : LogicBlock
    {
    	public Variable minIn = new Variable();
        public Variable minOut = new Variable();
        public Variable maxIn = new Variable();
        public Variable maxOut = new Variable();
    	[Parameter( VariableType.OutputParameter, typeof(int), Name="result")]
    	    public Variable result = new Variable();
    
    	public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger( "Exit" );
        }
        
        [EntryTrigger]
        public void In()
        {      
            // The int casts pick the integer overload of Random.Range, whose max is excluded. For
            // example, min 0 and max 3 yields 0, 1 or 2, unlike the float block, where max itself
            // can be returned.
            result.Value = UnityEngine.Random.Range( (int)minIn.Value, (int)maxIn.Value );
            minOut.Value = minIn.Value;
            maxOut.Value = maxIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
        
        
        
    
    }
}
