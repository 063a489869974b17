/*
 * Supplies a Revit document's elements of one type, fixed when the provider is built, through a
 * shared collector helper.
 */
using Autodesk.Revit.DB;
using DraveBex.Common.ValueProviders.Interfaces;
using DraveBex.ElementUtils;
using System;
using System.Collections.Generic;

namespace DraveBex.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        private readonly Type _type;

        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            // Queries the document again on every call, since no result is cached.
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
