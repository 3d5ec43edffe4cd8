/*
 * Moves a Rigidbody2D to a given position via Rigidbody2D.MovePosition, as a visual logic block.
 * In rejects a null or wrong-typed Rigidbody2DIn with a message and the Error trigger. Otherwise
 * it calls MovePosition with positionIn, echoes the position to positionOut, stores the rigidbody
 * in result and fires the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Rigidbody2D.MovePosition()
    /// 
    /// Input parameters:
    ///  - Rigidbody2D Instance (Rigidbody2D)
    ///  - position (Vector2)
    /// 
    /// Output parameters:
    ///  - position (Vector2)
    /// </summary>
    [VisualLogicBlockAttribute("MovePosition", "UnityEngine/Rigidbody2D", ParentName="Rigidbody2D Do")]
    [VisualLogicBlockDescription(@"Rigidbody2D.MovePosition()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)
 - position (Vector2)

Output parameters:
 - position (Vector2)
")]
    public class Rigidbody2DMovePositionDo : LogicBlock
    {
        public Variable Rigidbody2DIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public Variable positionIn;
        public Variable positionOut;
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            UnityEngine.Rigidbody2D Rigidbody2D = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
            if (Rigidbody2D == null)
            {
                errorMessage.Value = "Rigidbody2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // positionIn must hold a boxed Vector2, because a null makes the unboxing cast throw
            // NullReferenceException.
            Rigidbody2D.MovePosition((UnityEngine.Vector2)positionIn.Value);
            // positionOut receives the input value as given, not the body's position after the
            // move.
            positionOut.Value = positionIn.Value;
            result.Value = Rigidbody2D;
            ActivateTrigger();
        }
    }
}
