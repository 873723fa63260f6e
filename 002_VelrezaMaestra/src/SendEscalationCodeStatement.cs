/*
 * Waits, yielding once per step, until the application reports that an escalation code is
 * available, then asks the application to send it for the running script.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Velreza.Maestra
{
    public class SendEscalationCodeStatement : Statement {
        public SendEscalationCodeStatement(Script script):base(script){
        }

        public override IEnumerator<Object> Evaluate(){
            LogEvaluating();

            while(!Script.Application.IsEscalationCodeAvailable){
                yield return 0;
            }
            Script.Application.SendEscalationCode(Script);
        }

        public override string ToString(){ return "SendEscalationCode";}
    }
}
