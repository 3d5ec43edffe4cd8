/*
 * Replaces the highTwistLimit of the CharacterJoint in CharacterJointIn with the SoftJointLimit
 * from highTwistLimitIn, then forwards the joint on CharacterJointOut. The whole struct is
 * assigned in one step, so every field of the limit comes from the input. A null or non-joint
 * input goes to Error and leaves the joint untouched.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("highTwistLimit", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Set")]
    [VisualLogicBlockDescription("Sets highTwistLimit (SoftJointLimit) property of CharacterJoint")]
    public class CharacterJointhighTwistLimitSet : LogicBlock
    {
        //parameters
        public Variable CharacterJointIn;
		/// <summary>
		/// Must hold a boxed SoftJointLimit. Null or any other type makes the unboxing cast in In
		/// throw, so neither trigger fires and the exception leaves In.
		/// </summary>
		public Variable highTwistLimitIn;
		public Variable CharacterJointOut;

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
            
            condition = characterjoint != null ? true : false;

            if ( condition == false)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (condition == obtained)
            {
                
				//function body
				characterjoint.highTwistLimit = (UnityEngine.SoftJointLimit)highTwistLimitIn.Value;
				// Set only after the assignment above has succeeded.
				CharacterJointOut.Value = characterjoint;
				

				ActivateTrigger();
            }
        }
    }
}
