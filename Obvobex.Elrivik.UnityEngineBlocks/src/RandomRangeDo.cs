/*
 * Draws a random float between the min and max inputs with Unity's Random.Range and stores it in
 * result. It then copies both inputs to their outputs and fires the unnamed trigger followed by
 * the custom triggers.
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
        " - min (Single)\r\n" +
        " - max (Single)\r\n\r\n" + 
        "Output parameters:\r\n" +
        " - min (Single)\r\n" +
        " - max (Single)\r\n" +
        " - result (Single)\r\n"
    )]
    public class RandomRangeDo : LogicBlock
    {
    	[Parameter( VariableType.InputParameter, typeof(float), Name="min")]
        public Variable minIn = new Variable();
        [Parameter( VariableType.OutputParameter, typeof(float), Name="min")]
        public Variable minOut = new Variable();
        [Parameter( VariableType.InputParameter, typeof(float), Name="max")]
        public Variable maxIn = new Variable();
        [Parameter( VariableType.OutputParameter, typeof(float), Name="max")]
        public Variable maxOut = new Variable();
        public Variable result = new Variable();
    
    	public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger( "Exit" );
        }
        
        [EntryTrigger]
        public void In()
        {      
            // The float overload of Random.Range includes both ends, so min 0 and max 1 can yield
            // 0, 1 or anything in between.
            result.Value = UnityEngine.Random.Range( (float)minIn.Value, (float)maxIn.Value );
            // The inputs are echoed unchanged so they can be wired on to further blocks alongside
            // the result.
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
