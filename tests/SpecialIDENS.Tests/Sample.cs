/*
 * Input for the editor tests: a field, a parameter, and locals in an if branch, an else branch and
 * a nested block.
 */
using System;

namespace Samples
{
    // A sample for the editor
    class Sample
    {
        var count;

        void Run(var input)
        {
            var text = "hello";
            if (input)
            {
                var first = 'a';
            }
            else
            {
                var second = 1;
                {
                    var inner = 2;
                    inner = count;
                }
            }
        }
    }
}
