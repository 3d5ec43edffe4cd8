/*
 * Reads the highTwistLimit SoftJointLimit from a CharacterJoint and publishes it on
 * hightwistlimitOut. When the input is null, destroyed or of another type, it reports
 * "CharacterJoint is NULL" through errorMessage and the Error trigger instead.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return highTwistLimit (SoftJointLimit) property of CharacterJoint")]
    [VisualLogicBlock("highTwistLimit", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Get")]
    public class CharacterJointhighTwistLimitGet : LogicBlock
    {
        //parameters
        public Variable CharacterJointIn;
		public Variable hightwistlimitOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        #region INITIALIZE
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        #endregion
        
        [EntryTrigger]
        public void In()
        {
            // obtained is never reassigned and stays true, so the else-if below runs exactly when
            // the joint was found, just like a plain else.
            bool condition, obtained = true;
            
            UnityEngine.CharacterJoint characterjoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            
            condition = characterjoint != null ? true : false;

            if ( condition == false)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                // Error is the only trigger fired here, and hightwistlimitOut keeps whatever value
                // it held before.
                ActivateTrigger("Error");
            }
            else if (condition == obtained)
            {
                
				//function body
				hightwistlimitOut.Value = characterjoint.highTwistLimit;
				

				ActivateTrigger();
            }
        }
    }
}
