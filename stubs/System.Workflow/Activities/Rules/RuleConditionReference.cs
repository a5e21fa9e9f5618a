// Stands in for Windows Workflow Foundation 3: evaluates a named condition of the root workflow's embedded .rules markup.
namespace System.Workflow.Activities.Rules
{
    using System.Linq;
    using System.Workflow.ComponentModel;
    using System.Xml.Linq;

    public class RuleConditionReference : ActivityCondition
    {
        public string ConditionName { get; set; }

        public override bool Evaluate(Activity activity, IServiceProvider provider)
        {
            while (activity.Parent != null)
            {
                activity = activity.Parent;
            }
            var type = activity.GetType();
            using (var stream = type.Assembly.GetManifestResourceStream(type.FullName + ".rules"))
            {
                var condition = XDocument.Load(stream).Descendants()
                    .Single(e => e.Name.LocalName == "RuleExpressionCondition" && (string)e.Attribute("Name") == this.ConditionName);
                return (bool)Evaluate(Part(condition, "Expression"), activity);
            }
        }

        /// <summary>
        /// Unlike WF3, which evaluates any CodeDom rule expression, this stub handles only
        /// ValueEquality, property, this and primitive expressions, and it reads a primitive as its
        /// XML text, so that text equals only string values.
        /// </summary>
        private static object Evaluate(XElement expression, Activity root)
        {
            switch (expression.Name.LocalName)
            {
                case "CodeBinaryOperatorExpression" when (string)expression.Attribute("Operator") == "ValueEquality":
                    return Equals(Evaluate(Part(expression, "Left"), root), Evaluate(Part(expression, "Right"), root));
                case "CodePropertyReferenceExpression":
                    var target = Evaluate(Part(expression, "TargetObject"), root);
                    return target.GetType().GetProperty((string)expression.Attribute("PropertyName")).GetValue(target);
                case "CodeThisReferenceExpression":
                    return root;
                case "CodePrimitiveExpression":
                    return Part(expression, "Value").Value;
                default:
                    throw new NotSupportedException(expression.ToString());
            }
        }

        // The single element inside <Owner.part>.
        private static XElement Part(XElement owner, string part)
        {
            return owner.Elements().Single(e => e.Name.LocalName == owner.Name.LocalName + "." + part).Elements().Single();
        }
    }
}
