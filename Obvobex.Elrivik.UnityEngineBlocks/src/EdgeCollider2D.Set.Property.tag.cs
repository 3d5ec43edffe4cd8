namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using System.ComponentModel;
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;

    /// <summary>
    /// Sets the tag of the collider's GameObject and passes the same collider through, so later
    /// blocks can chain on it.
    /// </summary>
    [VisualLogicBlock(@"tag", @"UnityEngine/EdgeCollider2D", ParentName = @"[Inherited] EdgeCollider2D Set")]
    [VisualLogicBlockDescription(@"Sets tag (String) property of EdgeCollider2D")]
    [System.Obsolete()]
    public class EdgeCollider2DtagSet : LogicBlock {

        /// <summary>
        /// This input and EdgeCollider2DOut below carry no Parameter attribute, unlike tagIn.
        /// </summary>
        public Variable EdgeCollider2DIn;

        [Parameter(VariableType.Input, typeof(string), Name = @"tag")]
        public Variable tagIn;

        public Variable EdgeCollider2DOut;

        [Parameter(VariableType.Output, typeof(string), Name = @"Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {

            // The Error branch fires only for a missing collider; tagIn is not checked here.
            RegisterOutputTrigger(@"Exit");
            RegisterOutputTrigger(@"Error");
        }

        [EntryTrigger()]
        public void In() {

            // Для всех параметров типа UnityEngine.Object используем явное приведение
            // внутренних типов вместо использования имплицитного приведения типов к UnityEngine.Object
            UnityEngine.EdgeCollider2D auto_EdgeCollider2DIn_1 = EdgeCollider2DIn.Value as UnityEngine.EdgeCollider2D;
            // A null, wrongly typed or destroyed collider fails here, before tagIn is read.
            bool auto_EdgeCollider2DIn_1_notnull = (auto_EdgeCollider2DIn_1 != null);
            if (!(auto_EdgeCollider2DIn_1_notnull)) {

                errorMessage.Value = @"EdgeCollider2D is NULL";
                ActivateTrigger(@"Error");
                return;
            } else if (auto_EdgeCollider2DIn_1_notnull) {

                ((UnityEngine.Component)auto_EdgeCollider2DIn_1).tag = (string)tagIn.Value;
                // The output is set only after the tag assignment returns. If that assignment
                // throws, Exit does not fire and the output is left unchanged.
                EdgeCollider2DOut.Value = auto_EdgeCollider2DIn_1;
                ActivateTrigger();
                return;
            }
        }
    }
}
