/*
 * Reads lowTwistLimit from the CharacterJoint in CharacterJointIn and writes it to
 * lowtwistlimitOut before firing the no-argument trigger. A null, destroyed or wrongly typed input
 * instead writes the fixed error text and fires Error. Only one of the two outputs is written per
 * call.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return lowTwistLimit (SoftJointLimit) property of CharacterJoint")]
    [VisualLogicBlock("lowTwistLimit", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Get")]
    public class CharacterJointlowTwistLimitGet : LogicBlock
    {
        //parameters
        public Variable CharacterJointIn;
		public Variable lowtwistlimitOut;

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
            bool condition, obtained = true;
            
            UnityEngine.CharacterJoint characterjoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            
            // Unity's overloaded != makes a destroyed joint count as null here, as well as a real
            // null or a failed `as` cast.
            condition = characterjoint != null ? true : false;

            if ( condition == false)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                // lowtwistlimitOut is not touched on this path.
                ActivateTrigger("Error");
            }
            else if (condition == obtained)
            {
                
				//function body
				lowtwistlimitOut.Value = characterjoint.lowTwistLimit;
				

				ActivateTrigger();
            }
        }
    }
}
