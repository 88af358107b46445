/*
 * Tests the resource classes and the messages that exception types build from them. Each resource
 * class must return its text under its own name. Validation, unique-constraint, concurrency,
 * not-found and other business exceptions compose messages from the entity, property display names
 * and values. ResourceHelper turns property names into display names.
 */
using System;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Exceptions.Validation;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using Xunit;

namespace MileLio.Commons.Tests
{
    public class ResourcesTests
    {
        /// <summary>
        /// A Sucursal whose Nombre, Centro, appears quoted in the messages that name a specific
        /// entity.
        /// </summary>
        private readonly Sucursal sucursal = new Sucursal { ID = 5, Nombre = "Centro" };
        /// <summary>
        /// Every validation message begins with this header naming the entity type, followed by a
        /// line break.
        /// </summary>
        private static readonly string ErrorValidando = "Error al validar Sucursal." + Environment.NewLine;

        [Fact]
        public void EachResourceSetIsFoundUnderItsName()
        {
            Assert.Equal("No inscripto", Enums.CondicionIVA_NO_INSCRIPTO);
            Assert.Equal("Los datos ingresados no son válidos", ExceptionsMsgs.validationException);
            Assert.Equal("Sucursal", EntitiesFields.Entity_Sucursal);
            Assert.Equal("Confirma eliminar elemento?", Messages.Confirmation_Delete);
            Assert.Equal("ANULACION_FORMULARIOS", FuncionesSeguridadCodes.ANULACION_FORMULARIOS);
            Assert.Equal("ACPT_DEVOLUCION_SIN_BOLETA", ParametrosCodes.ACPT_DEVOLUCION_SIN_BOLETA);
            Assert.Equal("EXEC_PROG_AFTER_CIERRE_NONE", ParametrosValues.EXEC_PROG_AFTER_CIERRE_NONE);
        }

        [Fact]
        public void ValidationMessagesNameTheEntityAndTheProperty()
        {
            Assert.Equal(ErrorValidando + "Los datos ingresados no son válidos", new ValidationException(sucursal).Message);
            // The overload picks the wording: a property alone asks for a value, and a value says
            // it is invalid. Two numbers give the actual and the maximum length, and a value plus
            // a list names the valid values.
            Assert.Equal(ErrorValidando + "Debe ingresar Nombre", new InvalidPropertyValueException(sucursal, "Nombre").Message);
            Assert.Equal(ErrorValidando + "El valor \"-1\" no es válido para Codigo", new InvalidPropertyValueException(sucursal, "Codigo", -1).Message);
            Assert.Equal(ErrorValidando + "Nombre tiene 12 caracteres y admite como máximo 10", new InvalidPropertyValueException(sucursal, "Nombre", 12, 10).Message);
            Assert.Equal(ErrorValidando + "El valor \"X\" no es válido para Codigo. Valores válidos: A, B",
                new InvalidPropertyValueException(sucursal, "Codigo", "X", "A, B").Message);
        }

        [Fact]
        public void UniqueConstraintMessagesUseTheirOwnTextOrTheProperties()
        {
            // Property names are listed in brackets and joined by a comma. A typed
            // UniqueConstraint with a null message and one expression gives the bare property
            // name. A UniqueConstraint with its own text puts only that text after the header.
            Assert.Equal(ErrorValidando + "Ya existe Sucursal \"Centro\" con los mismos valores de [Codigo,Nombre]",
                new UniqueConstraintException(sucursal, new[] { "Codigo", "Nombre" }).Message);
            Assert.Equal(ErrorValidando + "Ya existe Sucursal \"Centro\" con los mismos valores de Codigo",
                new UniqueConstraintException(sucursal, new UniqueConstraint<Sucursal>(null, x => x.Codigo)).Message);
            Assert.Equal(ErrorValidando + "Código repetido",
                new UniqueConstraintException(sucursal, new UniqueConstraint("Código repetido", "Codigo")).Message);
        }

        [Fact]
        public void ConcurrencyAndNotFoundMessagesNameTheEntity()
        {
            // With an entity, the message quotes its Nombre; with a type name, it names only the
            // type; with no argument, it speaks of the data in general.
            Assert.Equal("Otro usuario modificó Sucursal \"Centro\" mientras usted lo editaba. Vuelva a cargarlo e intente de nuevo",
                new ConcurrencyException(sucursal).Message);
            Assert.StartsWith("Otro usuario modificó Sucursal mientras", new ConcurrencyException("Sucursal").Message);
            Assert.StartsWith("Otro usuario modificó los datos", new ConcurrencyException().Message);

            // The ID is formatted into the message, and the exception type is ENTITY_NOT_FOUND
            // rather than ERROR.
            var notFound = new EntityNotFoundException(typeof(Sucursal), 7);
            Assert.Equal("No existe Sucursal con ID 7", notFound.Message);
            Assert.Equal(ExceptionType.ENTITY_NOT_FOUND, notFound.ExceptionType);
        }

        [Fact]
        public void OtherBusinessExceptionsFormatTheirMessages()
        {
            // TimeOutException appends its description after a fixed text and is of type ERROR.
            // CotizacionMonedaNotFoundException puts its second argument after the word Fecha
            // exactly as given.
            var timeOut = new TimeOutException(new TimeoutException(), "Consulta de stock");
            Assert.Equal("Se agotó el tiempo de espera de la operación. Consulta de stock", timeOut.Message);
            Assert.Equal(ExceptionType.ERROR, timeOut.ExceptionType);
            Assert.Equal("Cotización no definida para moneda USD en la Fecha Centro", new CotizacionMonedaNotFoundException("USD", "Centro").Message);
        }

        [Fact]
        public void PropertyNamesFallBackToPropertyThenEntityNames()
        {
            // Lookup tries Property_ and then entity-prefixed keys in EntityFields. The name is
            // trimmed, a dotted path becomes Factura:Lote, several names are joined in brackets,
            // and null gives an empty string.
            Assert.Equal("Prefijo numeracion", ResourceHelper.GetPropertyDisplayName("Sucursal", "PrefijoNumeracion"));
            Assert.Equal("Nombre", ResourceHelper.GetPropertyDisplayName("Sucursal", " Nombre "));
            Assert.Equal("Factura:Lote", ResourceHelper.GetPropertyDisplayName("Sucursal", "Factura.Lote"));
            Assert.Equal("[Codigo,Arqueo caja]", ResourceHelper.GetPropertiesDisplayName("Sucursal", "Codigo", "ArqueoCaja"));
            Assert.Equal("", ResourceHelper.GetPropertyDisplayName("Sucursal", null));
        }
    }
}
