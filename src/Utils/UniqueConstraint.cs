/*
 * Holds an error message and the names of fields whose combined values must be unique. The generic
 * form takes member selectors and turns each into a dotted path through
 * StringUtils.ParamsAsString.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using MileLio.Commons.Interfaces;

namespace MileLio.Commons.Utils
{
    public class UniqueConstraint
    {
        public List<string> Unique { get; set; }
        public string Message { get; set; }

        public UniqueConstraint(string message, params string[] fields)
        {
            Unique = new List<string>(fields);
            Message = message;
        }
    }

    public class UniqueConstraint<T> : UniqueConstraint
    {
        public UniqueConstraint(string message, params Expression<Func<T, object>>[] fields) : 
            base(message, StringUtils.ParamsAsString(fields))
        {
        }
    }
}
