/*
 * Gives each test its own started application and in-memory database, and resolves services from
 * one scope kept for the test's life, so the test's repository and context share one
 * ProductionDbContext.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Zalvotia.Ics.Production.EntityFrameworkCore;

namespace Zalvotia.Ics.Production.Tests
{
    /// <summary>
    /// Starts the application through ProductionDomainModule, as the example does, with telemetry
    /// off and the database context on an in-memory SQLite connection held open for the test.
    /// </summary>
    public sealed class ProductionTestApplication : IDisposable
    {
        private readonly SqliteConnection _connection;
        private readonly IAbpApplicationWithInternalServiceProvider _application;
        private readonly IServiceScope _scope;

        public ProductionTestApplication()
        {
            _connection = new SqliteConnection("Data Source=:memory:");
            // An in-memory SQLite database lasts only while a connection to it is open, so the
            // connection is opened here and closed last.
            _connection.Open();
            _application = AbpApplicationFactory.Create<ProductionDomainModule>(options =>
            {
                // Telemetry is turned off, and the context is bound to the open connection rather
                // than to a connection string.
                options.Services.ReplaceConfiguration(new ConfigurationBuilder()
                    .AddInMemoryCollection(new Dictionary<string, string> { ["Abp:Telemetry:IsEnabled"] = "false" })
                    .Build());
                options.Services.AddDbContext<ProductionDbContext>(db => db.UseSqlite(_connection));
            });
            _application.Initialize();
            _scope = _application.ServiceProvider.CreateScope();
            GetRequiredService<ProductionDbContext>().Database.EnsureCreated();
        }

        public IAbpApplicationWithInternalServiceProvider Application => _application;

        public T GetRequiredService<T>()
        {
            return _scope.ServiceProvider.GetRequiredService<T>();
        }

        public void Dispose()
        {
            // The scope goes first and the connection last, so no context still uses the database
            // when it is dropped.
            _scope.Dispose();
            _application.Shutdown();
            _application.Dispose();
            _connection.Dispose();
        }
    }
}
