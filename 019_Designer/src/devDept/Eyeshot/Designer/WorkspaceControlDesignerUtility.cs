/*
 * Turns a lambda such as c => c.OrientationMode into the string "OrientationMode", which the
 * design tasks use to find a ModelItem property without a hard-coded name.
 */
using System;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Model;
using System.ComponentModel;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Metadata;
using devDept.Eyeshot;
using Microsoft.Windows.Design.PropertyEditing;
using devDept.Eyeshot.Control;
using System.Linq.Expressions;

namespace devDept.Eyeshot.Designer
{
    public static class WorkspaceControlDesignerUtility
    {
        internal static class MemberNameResolver
        {
            public static string GetMemberName<T>(Expression<Func<T, object>> expression)
            {
                var body = expression.Body as MemberExpression;
                if (body == null)
                {
                    // A value-type member such as an enum is boxed to object, so the body is a
                    // Convert node that wraps the member access.
                    body = (MemberExpression)((UnaryExpression)expression.Body).Operand;
                }

                return body.Member.Name;
            }
        }
    }
}
