// A host of the library: builds its container, connected to the database that CONSULTAS_DB names, sends the request
// named on the command line (its properties as JSON) through MediatR and prints the response as indented JSON.
//
//   dotnet run --project example -- ObterTodosBlocosPorFazenda '{"IdentidadeFazenda":1,"NumeroPagina":1,"TamanhoPagina":10}'
using System;
using System.Linq;
using System.Text.Json;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos;
using Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion;
using Solribex.Infrastructure.Database.RepositoryServicing;

if (args.Length == 0)
{
    Console.Error.WriteLine("usage: <request type name> ['<request properties as JSON>']");
    return 2;
}

Type? requestType = typeof(ContarNumeroAplicativos).Assembly.GetExportedTypes()
    .FirstOrDefault(type => type.Name == args[0] && typeof(IBaseRequest).IsAssignableFrom(type));
if (requestType is null)
{
    Console.Error.WriteLine($"Unknown request: {args[0]}");
    return 2;
}

string? connectionString = Environment.GetEnvironmentVariable("CONSULTAS_DB");
if (connectionString is null)
{
    Console.Error.WriteLine("Set CONSULTAS_DB to an Npgsql connection string.");
    return 2;
}

object request = JsonSerializer.Deserialize(args.Length > 1 ? args[1] : "{}", requestType)!;
var container = new GicCampoCapacidadeConsultasContainerBuilder()
    .Build(services => services.AddSingleton(new DbCommandProvider(connectionString)));
object? response = await container.Resolve<IMediator>().Send(request);
Console.WriteLine(JsonSerializer.Serialize(response, new JsonSerializerOptions { WriteIndented = true }));
return 0;
