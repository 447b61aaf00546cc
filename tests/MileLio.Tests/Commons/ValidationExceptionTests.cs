/*
 * Builds validation exceptions around a small stub entity and checks their messages and their
 * VALIDATION type, as Validate() methods raise them.
 */
using System.Collections.Generic;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Exceptions.Validation;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using Xunit;

namespace MileLio.Tests.Commons
{
    /// <summary>
    /// Entity Validate() methods throw these exceptions; their texts come from the ExceptionsMsgs resources.
    /// </summary>
    public class ValidationExceptionTests
    {
        /// <summary>
        /// A minimal ISTEntity. Its ToString text is the one the unique-key message is expected to
        /// show in parentheses.
        /// </summary>
        class Cliente : ISTEntity
        {
            public long ID { get { return 5; } }
            public void Validate() { }
            public List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
            public override string ToString() { return "Ana Pérez"; }
        }

        [Fact]
        public void InvalidPropertyValueNamesPropertyAndLimits()
        {
            // The arguments are the entity, the property name, the actual length (60) and the
            // maximum (50).
            var ex = new InvalidPropertyValueException(new Cliente(), "Nombre", 60, 50);

            Assert.Equal("Nombre tiene 60 caracteres y el máximo es 50.", ex.Message);
            Assert.Equal(ExceptionType.VALIDATION, ex.ExceptionType);
        }

        [Fact]
        public void UniqueConstraintUsesItsOwnMessageElseTheResourceText()
        {
            var cliente = new Cliente();
            var propia = new UniqueConstraint { Unique = new List<string> { "Documento" }, Message = "Ya hay un cliente con ese documento." };
            var sinMensaje = new UniqueConstraint { Unique = new List<string> { "Documento", "TipoDocumento" } };

            Assert.Equal("Ya hay un cliente con ese documento.", new UniqueConstraintException(cliente, propia).Message);
            // With no Message, the text joins the property names with ", " and ends with the
            // entity's ToString.
            Assert.Equal("Ya existe Cliente con el mismo valor de Documento, TipoDocumento (Ana Pérez).", new UniqueConstraintException(cliente, sinMensaje).Message);
        }
    }
}
