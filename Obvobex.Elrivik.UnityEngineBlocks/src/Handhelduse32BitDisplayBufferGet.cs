/*
 * Exposes the static Handheld.use32BitDisplayBuffer flag as an output value, read fresh on each
 * request rather than stored in the block.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return use32BitDisplayBuffer (Boolean) property of Handheld")]
    [VisualLogicBlock("use32BitDisplayBuffer", "UnityEngine/Handheld", ParentName = "Handheld Get")]
    public class Handhelduse32BitDisplayBufferGet : LogicBlock
    {
        /// <summary>
        /// The delegate string must match the handler method's name below.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "use32BitDisplayBufferOut_onGetValue")]
        public Variable use32BitDisplayBuffer;
        public void use32BitDisplayBufferOut_onGetValue( VariableEventArgs args )
        {
            args.variableValue = global::UnityEngine.Handheld.use32BitDisplayBuffer;
        }
    }
}
