/*
 * Writes the SoftJointLimit from lowTwistLimitIn into the lowTwistLimit of the CharacterJoint in
 * CharacterJointIn. The joint is then passed out on CharacterJointOut so further blocks can chain
 * onto it. A joint that is null, destroyed or of another type sends control to Error, and no
 * property is written.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("lowTwistLimit", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Set")]
    [VisualLogicBlockDescription("Sets lowTwistLimit (SoftJointLimit) property of CharacterJoint")]
    public class CharacterJointlowTwistLimitSet : LogicBlock
    {
        //parameters
        public Variable CharacterJointIn;
		/// <summary>
		/// Must hold a boxed SoftJointLimit. Because it is a struct, unboxing null throws, as does
		/// any other type, and In then exits with neither trigger fired.
		/// </summary>
		public Variable lowTwistLimitIn;
		public Variable CharacterJointOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        #region INITIALIZE
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            // Error pairs with the ActivateTrigger("Error") call in In, so the two strings must
            // stay the same.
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
				characterjoint.lowTwistLimit = (UnityEngine.SoftJointLimit)lowTwistLimitIn.Value;
				CharacterJointOut.Value = characterjoint;
				

				ActivateTrigger();
            }
        }
    }
}
